/*
 * Reads rows of jxc_trd_memintegralhistory through DBHelper in several shapes: one entity by ID, a
 * row count, an entity list, one page of entities, or a DataTable. Every method builds its SQL in
 * a StringBuilder. All but GetModel append the caller's query text verbatim after where, and the
 * order text after order by, so callers must pass complete SQL fragments. Only GetModel binds a
 * parameter; the others run with no parameters at all.
 */
using System;
using System.Data;
using System.Text;
using System.Data.Common;
using System.Collections.Generic;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.MemMonInAndOut {
     /// <summary>
	/// 会员积分消费DataBLL类
	/// </summary>
	public class frmMemIntegralInAndOutService	{

		#region  Method

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public  Evsatra.Busi.Entity.jxc_trd_memintegralhistory GetModel(string ID) { 
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append("  from jxc_trd_memintegralhistory ");
			// ?ID is the placeholder bound just below as a string of length 32, and ReaderToModel
			// maps the result into the entity type.
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = { 
				DBFactory.CreateParameter("?ID", DbType.String, 32,ID),
			};
			return DBHelper.ReaderToModel<Evsatra.Busi.Entity.jxc_trd_memintegralhistory>(strSql.ToString().Trim(), CommandType.Text, parameters, null);

		}


		/// <summary>
		/// 获取数量
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public int GetCount(string query) { 
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from jxc_trd_memintegralhistory ");
			// Unlike the list methods, this check does not trim, so a whitespace-only query is
			// still appended after where.
			if(!string.IsNullOrEmpty(query)) {
				strSql.Append(" where " + query);
			}

			object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(),CommandType.Text, null, null);
			// Convert.ToInt32 turns a null scalar into 0, so an empty result reads as zero rows.
			return System.Convert.ToInt32(obj);
		}

		/// <summary>
		/// 获取实体列表
		/// </summary>
		/// <param name="query"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public List<Evsatra.Busi.Entity.jxc_trd_memintegralhistory> GetList(string query,string order) {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append("  from jxc_trd_memintegralhistory ");
			// The trimmed check drops blank filters; for example, a query of two spaces adds no
			// where clause, so every row is read.
			if(query != null && !string.IsNullOrEmpty(query.Trim())) {
				strSql.Append(" where " + query);
			}
			
			// With no order text, row order is left to the database.
			if(order != null && !string.IsNullOrEmpty(order.Trim())) {
				strSql.Append(" order by " + order);
			}
			
			return DBHelper.ReaderToList<Evsatra.Busi.Entity.jxc_trd_memintegralhistory>(strSql.ToString().Trim(),System.Data.CommandType.Text, null, null);
		}

		/// <summary>
		/// 获取实体列表
		/// </summary>
		/// <param name="query"></param>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public List<Evsatra.Busi.Entity.jxc_trd_memintegralhistory> GetList(string query,int pageIndex,int pageSize,string order) {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append("  from jxc_trd_memintegralhistory ");
			if(query != null && !string.IsNullOrEmpty(query.Trim())) {
				strSql.Append(" where " + query);
			}
			
			if(order != null && !string.IsNullOrEmpty(order.Trim())) {
				strSql.Append(" order by " + order);
			}
			
			// The text returned by DataPage goes last, after any order by, so the page is cut from
			// the ordered result; pageIndex and pageSize are passed to it unchanged.
			strSql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
			
			return DBHelper.ReaderToList<Evsatra.Busi.Entity.jxc_trd_memintegralhistory>(strSql.ToString().Trim(),System.Data.CommandType.Text, null, null);
		}

		/// <summary>
		/// 获取DataTable
		/// </summary>
		/// <param name="query"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public System.Data.DataTable GetDataTable(string query,string order) {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append("  from jxc_trd_memintegralhistory ");
			if(query != null && !string.IsNullOrEmpty(query.Trim())) {
				strSql.Append(" where " + query);
			}
			
			if(order != null && !string.IsNullOrEmpty(order.Trim())) {
				strSql.Append(" order by " + order);
			}
			
			// Builds the same SQL as GetList(query, order) but returns the rows as an untyped
			// DataTable.
			return DBHelper.GetDataTable(strSql.ToString().Trim(), CommandType.Text, null);
		}
		#endregion  Method

    }
}
