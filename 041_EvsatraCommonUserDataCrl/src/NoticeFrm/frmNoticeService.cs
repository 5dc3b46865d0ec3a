/*
 * Reads, counts and updates rows of the jxc_trs_notice table through DBHelper, building SQL text
 * by appending caller-supplied filter and ordering fragments after fixed column lists.
 * GetNoticeList builds a fixed filter and hands it to the unpaged GetListNotice, which together
 * with the paged overload shares the same select-and-append pattern. UpdateNotice is the only
 * method that passes values as parameters; the others pass null and embed every value in the SQL
 * string itself.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;

using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;


namespace Evsatra.Common.UserDataCrl.NoticeFrm
{
	/// <summary>
	/// Notice 数据层逻辑
	/// </summary>
	public class frmNoticeService
	{

        /// <summary>
        /// 记录数
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trs_notice ");
            // A null or empty query counts every row in the table; otherwise the text is inserted
            // verbatim after where.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object resVal = DBHelper.ExecuteScalar(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
            // Convert.ToInt32 turns the single scalar cell returned by count(1) into the row
            // total.
            return Convert.ToInt32(resVal);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateNotice(JXC_Trs_Notice model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_trs_notice set ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" ViewTime = ?ViewTime , ");
            strSql.Append(" ViewUserID = ?ViewUserID , ");
            strSql.Append(" ViewUserName = ?ViewUserName , ");
            strSql.Append(" Type = ?Type , ");
            strSql.Append(" Title = ?Title , ");
            strSql.Append(" Content = ?Content , ");
            strSql.Append(" DataType = ?DataType , ");
            strSql.Append(" SendName = ?SendName , ");
            strSql.Append(" SendTime = ?SendTime , ");
            strSql.Append(" DealNo = ?DealNo , ");
            strSql.Append(" IsView = ?IsView  ");
            strSql.Append(" where ID=?ID  ");
            // Parameters are matched to the ?Name placeholders by name, so ?ID can be listed first
            // even though it appears last in the SQL; the numeric arguments on string fields set
            // the parameter size.
            DbParameter[] parameters={
                 DBFactory.CreateParameter("?ID",DbType.String,model.ID),
                 DBFactory.CreateParameter("?Remark",DbType.String,128,model.Remark),
                 DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
                 DBFactory.CreateParameter("?ViewTime",DbType.DateTime,model.ViewTime),
                 DBFactory.CreateParameter("?ViewUserID",DbType.Int32,model.ViewUserID),
                 DBFactory.CreateParameter("?ViewUserName",DbType.String,32,model.ViewUserName),
                 DBFactory.CreateParameter("?Type",DbType.Int32,model.Type),
                 DBFactory.CreateParameter("?Title",DbType.String,256,model.Title),
                 DBFactory.CreateParameter("?Content",DbType.String,4000,model.Content),
                 DBFactory.CreateParameter("?DataType",DbType.Int32,model.DataType),
                 DBFactory.CreateParameter("?SendName",DbType.String,128,model.SendName),
                 DBFactory.CreateParameter("?SendTime",DbType.DateTime,model.SendTime),
                 DBFactory.CreateParameter("?DealNo",DbType.Int64,model.DealNo),
                 DBFactory.CreateParameter("?IsView",DbType.Boolean,model.IsView)

            };
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
            // Returns false when no row has the given ID, since then no row is affected.
            return result>0;
        }

		/// <summary>
		/// 获取预警信息
		/// </summary>
		public System.Collections.Generic.List<JXC_Trs_Notice> GetNoticeList(bool IsView)
		{  
			// The flag becomes a literal 1 or 0 in the filter; for example, false yields IsView=0.
			int isview =IsView ?1:0 ;
			// The cutoff is the current time minus one year, formatted into a quoted literal with
			// the thread's default DateTime format, and only DataType 1 rows qualify.
			string query = String.Format(" IsView={0} AND SendTime >='{1}' AND DataType=1 ",isview,DateTime.Now.AddYears(-1));
			return GetListNotice(query, " SendTime DESC");
		}

        /// <summary>
        /// 获取 Notice 数据集
        /// </summary>
        public System.Collections.Generic.List<JXC_Trs_Notice> GetListNotice(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, Remark, CreateTime, ViewTime, ViewUserID, ViewUserName, Type, Title, Content, DataType, SendName, SendTime, DealNo, IsView  ");
            strSql.Append("  from jxc_trs_notice ");
            // A null, empty or whitespace-only query adds no where clause, so all rows are
            // returned; order is treated the same way.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trs_Notice>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取 Notice 按分页获取数据列表
        /// </summary>
        public System.Collections.Generic.List<JXC_Trs_Notice> GetListNotice(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, Remark, CreateTime, ViewTime, ViewUserID, ViewUserName, Type, Title, Content, DataType, SendName, SendTime, DealNo, IsView  ");
            strSql.Append("  from jxc_trs_notice ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging fragment from ExcuteDataSql.DataPage is appended after any order by, so
            // it is applied to the already filtered and sorted select.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trs_Notice>(strSql.ToString().Trim(), CommandType.Text, null);
        }


    }
}
