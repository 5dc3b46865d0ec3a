/*
 * Reads and writes three approval tables, JXC_Trs_ApprovalInfo, JXC_Trs_ApprovalNotice and
 * JXC_TRS_ApprovalChange, by building SQL text and passing it to the static DBHelper. Each table
 * section follows the same pattern. A count query and list queries take caller-supplied condition
 * and ordering text and append it after "where" and "order by". Insert and update methods bind
 * every entity field as a named "?Name" parameter created by DBFactory. The service keeps no state
 * of its own, so calls can come in any order. A paged list is usually paired with the matching
 * count method and the same query text, so callers can work out the page total.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.NoticeApproval
{
    /// <summary>
    /// The Data access methods
    /// </summary>
    public class NoticeApprovalService
    {

        #region JXC_Trs_ApprovalInfo**********************************************

        /// <summary>
        /// 获取JXC_Trs_ApprovalInfo分页查询的总数量
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountApprovalInfo(string query)
        {
            // The query argument is raw SQL condition text that is appended after "where". Only a
            // null or empty string leaves the clause off and counts the whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trs_ApprovalInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // Convert.ToInt32 turns the scalar that the count returns into an int. For example, a
            // boxed count of 7 gives 7, and a null object would give 0.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 更新一条数据 JXC_Trs_ApprovalInfo(按照实体外键修改)
        /// </summary>
        /// <returns></returns>
        public bool UpdateApprovalInfo(Busi.Entity.JXC_Trs_ApprovalInfo model)
        {
            // Every column is rewritten from the model. ID appears both in the SET list and in the
            // WHERE clause, bound to the same ?ID value, so the matched row keeps its key and all
            // other columns take the model's current values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trs_ApprovalInfo set ");
            strSql.Append(" ID = ?ID , ");
            strSql.Append(" AccptDate = ?AccptDate , ");
            strSql.Append(" AccptDept = ?AccptDept , ");
            strSql.Append(" AccptPerson = ?AccptPerson , ");
            strSql.Append(" AccptPersonID = ?AccptPersonID , ");
            strSql.Append(" ApprovalID = ?ApprovalID , ");
            strSql.Append(" Approvalurl = ?Approvalurl , ");
            strSql.Append(" CorpCode = ?CorpCode , ");
            strSql.Append(" CorpID = ?CorpID , ");
            strSql.Append(" CorpName = ?CorpName , ");
            strSql.Append(" Status=?Status, ");
            strSql.Append(" TransName = ?TransName , ");
            strSql.Append(" VerifyCode = ?VerifyCode  ");
            strSql.Append(" where ID=?ID  ");

            // Each "?Name" placeholder in the SQL text has a matching entry here, with a size for
            // string columns, such as 32 for IDs and 225 for Approvalurl. Adding or renaming a
            // column means changing both the SQL and this array.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
                    DBFactory.CreateParameter("?AccptDate",DbType.DateTime,model.AccptDate),
                    DBFactory.CreateParameter("?AccptDept",DbType.String,64,model.AccptDept),
                    DBFactory.CreateParameter("?AccptPerson",DbType.String,32,model.AccptPerson),
                    DBFactory.CreateParameter("?AccptPersonID",DbType.String,50,model.AccptPersonID),
                    DBFactory.CreateParameter("?ApprovalID",DbType.String,32,model.ApprovalID),
                    DBFactory.CreateParameter("?Approvalurl",DbType.String,225,model.Approvalurl),
                    DBFactory.CreateParameter("?CorpCode",DbType.String,32,model.CorpCode),
                    DBFactory.CreateParameter("?CorpID",DbType.String,32,model.CorpID),
                    DBFactory.CreateParameter("?CorpName",DbType.String,64,model.CorpName),
                    DBFactory.CreateParameter("?Status",DbType.Int32,model.Status),
                    DBFactory.CreateParameter("?TransName",DbType.String,64,model.TransName),
                    DBFactory.CreateParameter("?VerifyCode",DbType.String,64,model.VerifyCode)};

            // Returns true when the helper reports at least one affected row. An ID that matches
            // no row gives 0 and so false, with no exception.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Changes only the Status column of the row whose ID matches, leaving every other field as
        /// it is.
        /// </summary>
        public bool UpdateAstatus(string ID, int status)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trs_ApprovalInfo set ");
            // The int status is written straight into the SQL text, while ID stays a bound
            // parameter. For example, status 2 and any ID produce "update JXC_Trs_ApprovalInfo set
            // Status=2 where ID=?ID".
            strSql.Append("Status=" + status);
            strSql.Append(" where ID=?ID");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?ID",DbType.String,32,ID)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 判断一个值是否含有返回一条符合查询条件、排序的记录
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public List<Busi.Entity.JXC_Trs_ApprovalInfo> GetListApprovalInfo(string query, string order)
        {
            // Returns all matching rows without paging. The query is appended as a where condition
            // and the order as an order by clause.
            StringBuilder selectattr = new StringBuilder();
            selectattr.Append("select * ");
            selectattr.Append("  from JXC_Trs_ApprovalInfo ");
            // The trimmed copy is used only to decide whether the clause is needed, so a query of
            // spaces alone adds nothing. A non-blank query is appended exactly as passed,
            // surrounding spaces included.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                selectattr.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The order text goes in verbatim, so it must be a valid column list such as
                // "AccptDate desc".
                selectattr.Append(" order by " + order);
            }
            // DBHelper.ReaderToList maps each row of "select *" onto JXC_Trs_ApprovalInfo. An
            // empty result comes back as whatever list the helper builds for no rows.
            return DBHelper.ReaderToList<Busi.Entity.JXC_Trs_ApprovalInfo>(selectattr.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取返回一条符合查询条件、排序、分页的记录
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex">当前页码数</param>
        /// <param name="pageSize">每页展示数量</param>
        /// <returns></returns>
        public List<Busi.Entity.JXC_Trs_ApprovalInfo> GetListApprovalInfo(string query, int pageIndex, int pageSize, string order)
        {
            // Same where and order by building as the unpaged overload, followed by a paging
            // clause, so one page of rows is returned.
            StringBuilder selectattr = new StringBuilder();
            selectattr.Append("select * ");
            selectattr.Append("  from JXC_Trs_ApprovalInfo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                selectattr.Append(" where " + query);
            }
            //添加排序条件
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                selectattr.Append(" order by " + order);
            }
            //添加分页条件
            selectattr.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<Busi.Entity.JXC_Trs_ApprovalInfo>(selectattr.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddApprovalInfo(Busi.Entity.JXC_Trs_ApprovalInfo model)
        {
            // Inserts one row from the model, with every column bound as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trs_ApprovalInfo(");
            // The column list and the placeholder list below must stay in the same order, since
            // the VALUES are matched to columns by position.
            strSql.Append("ID,AccptDate,AccptDept,AccptPerson,AccptPersonID,ApprovalID,Approvalurl,CorpCode,CorpID,CorpName,Status,TransName,VerifyCode");
            strSql.Append(") values (");
            strSql.Append("?ID,?AccptDate,?AccptDept,?AccptPerson,?AccptPersonID,?ApprovalID,?Approvalurl,?CorpCode,?CorpID,?CorpName,?Status,?TransName,?VerifyCode");
            strSql.Append(") ");

            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
                    DBFactory.CreateParameter("?AccptDate",DbType.DateTime,model.AccptDate),
                    DBFactory.CreateParameter("?AccptDept",DbType.String,64,model.AccptDept),
                    DBFactory.CreateParameter("?AccptPerson",DbType.String,32,model.AccptPerson),
                    DBFactory.CreateParameter("?AccptPersonID",DbType.String,50,model.AccptPersonID),
                    DBFactory.CreateParameter("?ApprovalID",DbType.String,32,model.ApprovalID),
                    DBFactory.CreateParameter("?Approvalurl",DbType.String,225,model.Approvalurl),
                    DBFactory.CreateParameter("?CorpCode",DbType.String,32,model.CorpCode),
                    DBFactory.CreateParameter("?CorpID",DbType.String,32,model.CorpID),
                    DBFactory.CreateParameter("?CorpName",DbType.String,64,model.CorpName),
                    DBFactory.CreateParameter("?Status",DbType.Int32,model.Status),
                    DBFactory.CreateParameter("?TransName",DbType.String,64,model.TransName),
                    DBFactory.CreateParameter("?VerifyCode",DbType.String,64,model.VerifyCode)};

            // True when the insert reports at least one row written. Errors raised by the helper,
            // such as a duplicate ID if the table enforces one, are not caught here.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        #endregion  JXC_Trs_ApprovalInfo******************************************

        #region JXC_Trs_ApprovalNotice********************************************

        /// <summary>
        /// 获取JXC_Trs_ApprovalNotice分页查询的总数量
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountANotice(string query)
        {
            // Counts JXC_Trs_ApprovalNotice rows in the same way as GetCountApprovalInfo. A null
            // or empty query counts every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trs_ApprovalNotice ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            return Convert.ToInt32(obj);
        }



        /// <summary>
        /// 更新一条数据 JXC_Trs_ApprovalNotice(按照实体外键修改)
        /// </summary>
        /// <returns></returns>
        public bool UpdateANotice(Busi.Entity.JXC_Trs_ApprovalNotice model)
        {
            // Rewrites every notice column from the model, with ?ID serving both as the SET value
            // and as the WHERE key, so the row keeps its ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trs_ApprovalNotice set ");
            strSql.Append(" ID = ?ID , ");
            strSql.Append(" NoticeID = ?NoticeID , ");
            strSql.Append(" Title = ?Title , ");
            strSql.Append(" Content = ?Content , ");
            strSql.Append(" IssueTime = ?IssueTime , ");
            strSql.Append(" IssueCorpName = ?IssueCorpName , ");
            strSql.Append(" Status = ?Status , ");
            strSql.Append(" Noticeurl = ?Noticeurl , ");
            strSql.Append(" JsCorpInfo = ?JsCorpInfo , ");
            strSql.Append(" Filepath = ?Filepath  ");
            strSql.Append(" where ID=?ID  ");

            // String sizes follow the column definitions here: Content and Noticeurl at 225 and
            // Filepath at 128. IssueTime is bound as DateTime and Status as Int32.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
                    DBFactory.CreateParameter("?NoticeID",DbType.String,32,model.NoticeID),
                    DBFactory.CreateParameter("?Title",DbType.String,64,model.Title),
                    DBFactory.CreateParameter("?Content",DbType.String,225,model.Content),
                    DBFactory.CreateParameter("?IssueTime",DbType.DateTime,model.IssueTime),
                    DBFactory.CreateParameter("?IssueCorpName",DbType.String,64,model.IssueCorpName),
                    DBFactory.CreateParameter("?Status",DbType.Int32,model.Status),
                    DBFactory.CreateParameter("?Noticeurl",DbType.String,225,model.Noticeurl),
                    DBFactory.CreateParameter("?JsCorpInfo",DbType.String,64,model.JsCorpInfo),
                    DBFactory.CreateParameter("?Filepath",DbType.String,128,model.Filepath)};

            // Returns false when no notice row has the given ID.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 判断一个值是否含有返回一条符合查询条件、排序的记录
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public List<Busi.Entity.JXC_Trs_ApprovalNotice> GetListANotice(string query, string order)
        {
            // Unpaged notice list. Blank or null query and order arguments are skipped, and
            // non-blank ones are appended verbatim.
            StringBuilder selectattr = new StringBuilder();
            selectattr.Append("select * ");
            selectattr.Append("  from JXC_Trs_ApprovalNotice ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                selectattr.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                selectattr.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<Busi.Entity.JXC_Trs_ApprovalNotice>(selectattr.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取返回一条符合查询条件、排序、分页的记录
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex">当前页码数</param>
        /// <param name="pageSize">每页展示数量</param>
        /// <returns></returns>
        public List<Busi.Entity.JXC_Trs_ApprovalNotice> GetListANotice(string query, int pageIndex, int pageSize, string order)
        {
            // Paged notice list. The order by clause comes before the DataPage suffix, so the
            // paging applies to the ordered result.
            StringBuilder selectattr = new StringBuilder();
            selectattr.Append("select * ");
            selectattr.Append("  from JXC_Trs_ApprovalNotice ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                selectattr.Append(" where " + query);
            }
            //添加排序条件
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                selectattr.Append(" order by " + order);
            }
            //添加分页条件
            selectattr.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<Busi.Entity.JXC_Trs_ApprovalNotice>(selectattr.ToString().Trim(), CommandType.Text);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddANotice(Busi.Entity.JXC_Trs_ApprovalNotice model)
        {
            // Inserts one notice row. The columns and placeholders are listed in the same order
            // and bound from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trs_ApprovalNotice(");
            strSql.Append("ID,NoticeID,Title,Content,IssueTime,IssueCorpName,Status,Noticeurl,JsCorpInfo,Filepath");
            strSql.Append(") values (");
            strSql.Append("?ID,?NoticeID,?Title,?Content,?IssueTime,?IssueCorpName,?Status,?Noticeurl,?JsCorpInfo,?Filepath");
            strSql.Append(") ");

            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
                    DBFactory.CreateParameter("?NoticeID",DbType.String,32,model.NoticeID),
                    DBFactory.CreateParameter("?Title",DbType.String,64,model.Title),
                    DBFactory.CreateParameter("?Content",DbType.String,225,model.Content),
                    DBFactory.CreateParameter("?IssueTime",DbType.DateTime,model.IssueTime),
                    DBFactory.CreateParameter("?IssueCorpName",DbType.String,64,model.IssueCorpName),
                    DBFactory.CreateParameter("?Status",DbType.Int32,model.Status),
                    DBFactory.CreateParameter("?Noticeurl",DbType.String,225,model.Noticeurl),
                    DBFactory.CreateParameter("?JsCorpInfo",DbType.String,64,model.JsCorpInfo),
                    DBFactory.CreateParameter("?Filepath",DbType.String,128,model.Filepath)};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Notice counterpart of UpdateAstatus. The int status is inlined into the SQL, the ID is
        /// bound, and the result is true only when a row matched.
        /// </summary>
        public bool UpdateNstatus(string ID, int status)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trs_ApprovalNotice set ");
            strSql.Append("Status=" + status);
            strSql.Append(" where ID=?ID");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?ID",DbType.String,32,ID)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            return rows > 0;
        }
        #endregion  JXC_Trs_ApprovalNotice****************************************

        #region JXC_TRS_ApprovalChange********************************************

        /// <summary>
        /// 获取JXC_TRS_ApprovalChange分页查询的总数量
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountChange(string query)
        {
            // Counts JXC_TRS_ApprovalChange rows matching the optional raw condition text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_TRS_ApprovalChange ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 更新一条数据 JXC_TRS_ApprovalChange(按照实体外键修改)
        /// </summary>
        /// <returns></returns>
        public bool UpdateAChange(Busi.Entity.JXC_TRS_ApprovalChange model)
        {
            // Rewrites all change-record columns for the row with the model's ID, which is reused
            // as the WHERE key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_TRS_ApprovalChange set ");
            strSql.Append(" ID = ?ID , ");
            strSql.Append(" CorpID = ?CorpID , ");
            strSql.Append(" ChangeTable = ?ChangeTable , ");
            strSql.Append(" ChangeTableID = ?ChangeTableID , ");
            strSql.Append(" Status = ?Status , ");
            strSql.Append(" CreateTime = ?CreateTime  ");
            strSql.Append(" where ID=?ID  ");

            // In this table Status and CreateTime are bound as strings, with sizes 10 and 64, not
            // as Int32 and DateTime as in the other two tables. Values must fit those lengths and
            // be text the column accepts.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
                    DBFactory.CreateParameter("?CorpID",DbType.String,32,model.CorpID),
                    DBFactory.CreateParameter("?ChangeTable",DbType.String,64,model.ChangeTable),
                    DBFactory.CreateParameter("?ChangeTableID",DbType.String,64,model.ChangeTableID),
                    DBFactory.CreateParameter("?Status",DbType.String,10,model.Status),
                    DBFactory.CreateParameter("?CreateTime",DbType.String,64,model.CreateTime)};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 判断一个值是否含有返回一条符合查询条件、排序的记录
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public List<Busi.Entity.JXC_TRS_ApprovalChange> GetListAChange(string query, string order)
        {
            // Returns every matching change record without paging, using the same blank-skipping
            // rules for query and order.
            StringBuilder selectattr = new StringBuilder();
            selectattr.Append("select * ");
            selectattr.Append("  from JXC_TRS_ApprovalChange ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                selectattr.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                selectattr.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<Busi.Entity.JXC_TRS_ApprovalChange>(selectattr.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddAChange(Busi.Entity.JXC_TRS_ApprovalChange model)
        {
            // Single-row insert for a change record, using bound parameters. AddAChangeList below
            // writes the same columns for many rows at once.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_TRS_ApprovalChange(");
            strSql.Append("ID,CorpID,ChangeTable,ChangeTableID,Status,CreateTime");
            strSql.Append(") values (");
            strSql.Append("?ID,?CorpID,?ChangeTable,?ChangeTableID,?Status,?CreateTime");
            strSql.Append(") ");

            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
                    DBFactory.CreateParameter("?CorpID",DbType.String,32,model.CorpID),
                    DBFactory.CreateParameter("?ChangeTable",DbType.String,64,model.ChangeTable),
                    DBFactory.CreateParameter("?ChangeTableID",DbType.String,64,model.ChangeTableID),
                    DBFactory.CreateParameter("?Status",DbType.String,10,model.Status),
                    DBFactory.CreateParameter("?CreateTime",DbType.String,64,model.CreateTime)};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Builds one literal INSERT statement per item and runs the whole set with a single
        /// DBHelper.ExecuteNonQueryTran call, returning that helper's result. A null list throws at
        /// the Count check. An empty list passes an empty statement list to the helper.
        /// </summary>
        public bool AddAChangeList(List<Busi.Entity.JXC_TRS_ApprovalChange> listAChange)
        {
            List<string> Listsql = new List<string>();
            if (listAChange.Count > 0)
            {
                foreach (var item in listAChange)
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into JXC_TRS_ApprovalChange(");
                    strSql.Append("ID,CorpID,ChangeTable,ChangeTableID,Status,CreateTime");
                    strSql.Append(") values (");
                    // Each value, including Status and CreateTime, becomes a quoted string literal
                    // through ToSqlLiteral. The six values must stay in the same order as the
                    // column list above.
                    strSql.Append(ToSqlLiteral(item.ID) + ",");
                    strSql.Append(ToSqlLiteral(item.CorpID) + ",");
                    strSql.Append(ToSqlLiteral(item.ChangeTable) + ",");
                    strSql.Append(ToSqlLiteral(item.ChangeTableID) + ",");
                    strSql.Append(ToSqlLiteral(item.Status) + ",");
                    strSql.Append(ToSqlLiteral(item.CreateTime) + ")");
                    Listsql.Add(strSql.ToString());
                }
            }
            // All statements are handed over together, so the outcome for the batch is whatever
            // ExecuteNonQueryTran reports for the list as a whole.
            return DBHelper.ExecuteNonQueryTran(Listsql);
        }

        /// <summary>
        /// Turns any value into a single-quoted SQL string literal for AddAChangeList.
        /// </summary>
        private static string ToSqlLiteral(object value)
        {
            // Convert.ToString gives an empty string for null, and the ?? guards the same case, so
            // a null field becomes ''.
            string text = Convert.ToString(value) ?? string.Empty;
            // Each backslash is doubled first, then each single quote is doubled, and the result
            // is wrapped in quotes. For example, the text O'Neil\x becomes 'O''Neil\\x'. Running
            // the replacements in this order keeps the backslashes added for quotes from being
            // doubled again.
            return "'" + text.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
        /// <summary>
        /// Returns the largest createtime in the change table, which a caller can use as a starting
        /// point for picking up newer changes.
        /// </summary>
        public DateTime GetmaxDate()
        {
            DateTime DT = DateTime.Now;
            string strSql = "SELECT MAX(createtime) from jxc_trs_approvalchange";

            // MAX over an empty table, or over a column where every value is null, yields SQL
            // NULL, which arrives here as DBNull.Value.
            object obj = DBHelper.ExecuteScalar(strSql);
            if (obj == DBNull.Value)
            {
                // With no rows, the fixed time 2001-01-01 00:00:01 is returned instead, so callers
                // always get a usable DateTime.
                DT = Convert.ToDateTime("2001-01-01 00:00:01");
            }
            else
            {
                // Otherwise the scalar is converted with Convert.ToDateTime. A createtime stored
                // as text must therefore parse as a date in the current culture, or this call
                // throws.
                DT = Convert.ToDateTime(obj);
            }
            return DT;
        }
        #endregion  JXC_TRS_ApprovalChange****************************************
    }
}
