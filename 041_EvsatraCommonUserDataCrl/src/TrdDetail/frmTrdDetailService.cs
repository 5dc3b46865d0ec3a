/*
 * Loads five kinds of trade bill lists, each from its own table, into typed entity lists. Every
 * method builds the same SQL text: a select-all from one fixed table, then the caller's filter
 * after "where" and the caller's sort after "order by". It hands that text to
 * DBHelper.ReaderToList as a text command, with null as the last argument. The methods share no
 * state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.TrdDetail
{
	public class frmTrdDetailService
	{
		#region 进货单
		/// <summary>
		/// 获取进货单
		/// </summary>
		/// <param name="query"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public List<Evsatra.Busi.Entity.JXC_Trd_BuyList> GetBuyInList(string query, string order)
		{
			StringBuilder strWhere = new StringBuilder();
			// 查询满足条件的业务
			strWhere.Append(@"select *  ");
			strWhere.Append(@"  from JXC_Trd_BuyList ");
			// The filter is appended verbatim, so it must be a complete SQL condition written
			// without the where keyword; null, empty or whitespace-only text leaves the table
			// unfiltered.
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strWhere.Append(" where " + query);
			}
			// The sort is appended after the filter so the text stays valid SQL; for example query
			// "X = 1" and order "X desc" give "select *    from JXC_Trd_BuyList  where X = 1 order
			// by X desc".
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strWhere.Append(" order by " + order);
			}
			// Trim strips the trailing space that the from clause leaves when neither a filter nor
			// a sort is given.
			return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_BuyList>(strWhere.ToString().Trim(), CommandType.Text, null);
		} 
		#endregion

		#region 装配
		/// <summary>
		/// 获取装配单
		/// </summary>
		/// <param name="query"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public List<Evsatra.Busi.Entity.JXC_Trd_LOList> GetLOList(string query, string order)
		{
			StringBuilder strWhere = new StringBuilder();
			// 查询满足条件的业务
			strWhere.Append(@"select *  ");
			// The steps are the same as in GetBuyInList; only the table and the entity type of the
			// result differ.
			strWhere.Append(@"  from JXC_Trd_LOList ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strWhere.Append(" where " + query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strWhere.Append(" order by " + order);
			}
			return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_LOList>(strWhere.ToString().Trim(), CommandType.Text, null);
		} 
		#endregion

		#region 成批组装
		/// <summary>
		/// 获取成批组装单
		/// </summary>
		/// <param name="query"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public List<Evsatra.Busi.Entity.JXC_Trd_RcpList> GetRcpList(string query, string order)
		{
			StringBuilder strWhere = new StringBuilder();
			// 查询满足条件的业务
			strWhere.Append(@"select * ");
			// The same filter and sort rules apply, reading from this table instead.
			strWhere.Append(@"  from JXC_Trd_RcpList ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strWhere.Append(" where " + query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strWhere.Append(" order by " + order);
			}
			return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_RcpList>(strWhere.ToString().Trim(), CommandType.Text, null);
		} 
		#endregion

		#region 商品入库
		/// <summary>
		/// 获取商品入库单
		/// </summary>
		/// <param name="query"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public List<Evsatra.Busi.Entity.JXC_Trd_RtnInList> GetRtnInList(string query, string order)
		{
			StringBuilder strWhere = new StringBuilder();
			// 查询满足条件的业务
			strWhere.Append(@"select *   ");
			// The same filter and sort rules apply, reading from this table instead.
			strWhere.Append(@"  from JXC_Trd_RtnInList ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strWhere.Append(" where " + query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strWhere.Append(" order by " + order);
			}
			return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_RtnInList>(strWhere.ToString().Trim(), CommandType.Text, null);
		} 
		#endregion

		#region 商品出库
		/// <summary>
		/// 获取商品出库单
		/// </summary>
		/// <param name="query"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public List<Evsatra.Busi.Entity.JXC_Trd_RtnOutList> GetRtnOutList(string query, string order)
		{
			StringBuilder strWhere = new StringBuilder();
			// 查询满足条件的业务
			strWhere.Append(@"select *  ");
			// The same filter and sort rules apply, reading from this table instead.
			strWhere.Append(@"  from JXC_Trd_RtnOutList ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strWhere.Append(" where " + query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strWhere.Append(" order by " + order);
			}
			return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_RtnOutList>(strWhere.ToString().Trim(), CommandType.Text, null);
		} 
		#endregion
	}
}
