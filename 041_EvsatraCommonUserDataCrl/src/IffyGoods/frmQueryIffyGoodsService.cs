/*
 * Builds SQL over JXC_B_IffyGoods joined to jxc_good_baseinfo on GoodStdCode to list drugs under
 * exception handling. GetCountDT gives the number of matching rows, the paged GetDataTable returns
 * one page of them, and the other overload returns every match at once. Each method picks its join
 * from type: "all" uses a left join, which keeps rows that have no base info, and any other value
 * uses an inner join, which drops them. Callers should pass the same query and type to the count
 * and list calls so the total agrees with the pages.
 */
using System;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.IffyGoods
{
    public class frmQueryIffyGoodsService
    {
        /// <summary>
        /// 查询在异常处理的药品总记录数
        /// </summary>
        /// <returns></returns>
        public int GetCountDT(string query, string type)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(1) from JXC_B_IffyGoods ");
            //是查询全部数据还是连锁门店数据
            if (type == "all")
            {
                // With the left join, an iffy-goods row whose GoodStdCode has no match in
                // jxc_good_baseinfo is still counted.
                sb.Append(" left join jxc_good_baseinfo on jxc_b_iffygoods.GoodStdCode = jxc_good_baseinfo.GoodStdCode ");
            }
            else
            {
                // Any type other than exactly "all", null included, takes the inner join, so only
                // goods present in jxc_good_baseinfo are counted.
                sb.Append(" inner join jxc_good_baseinfo on jxc_b_iffygoods.GoodStdCode = jxc_good_baseinfo.GoodStdCode ");
            }

            if (!string.IsNullOrEmpty(query))
            {
                // The filter is appended after the join, so it may refer to columns of either
                // table.
                sb.Append(" where " + query);
            }

            var obj = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 根据条件分页获取异常处理药品列表
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string query, int pageIndex, int pageSize, string order, string type)
        {
            StringBuilder sb = new StringBuilder();
            // GoodStdCode exists in both joined tables, as the join condition shows, so it and
            // ProductName are qualified to take the values from jxc_b_iffygoods.
            sb.Append("select ID, BatchNo, jxc_b_iffygoods.GoodStdCode,jxc_b_iffygoods.ProductName, DealType, StartTime, EndTime, DealNO, DealMemo, DealOrgName, ModifyTime,State  ");
            sb.Append(" from JXC_B_IffyGoods ");
            //是查询全部数据还是连锁门店数据
            if (type == "all")
            {
                sb.Append(" left join jxc_good_baseinfo on jxc_b_iffygoods.GoodStdCode = jxc_good_baseinfo.GoodStdCode ");
            }
            else
            {
                sb.Append(" inner join jxc_good_baseinfo on jxc_b_iffygoods.GoodStdCode = jxc_good_baseinfo.GoodStdCode ");
            }

            // A whitespace-only filter or order is treated as absent, so no bare where or order by
            // is emitted.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // The paging text goes after any order by, so the page is cut from the sorted result.
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataTable(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Same select, join choice, filter and order as the paged overload, but DataPage is not
        /// appended, so every matching row comes back in one table.
        /// </summary>
        public DataTable GetDataTable(string query, string order,string type)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select ID, BatchNo, jxc_b_iffygoods.GoodStdCode,jxc_b_iffygoods.ProductName, DealType, StartTime, EndTime, DealNO, DealMemo, DealOrgName, ModifyTime,State  ");
            sb.Append(" from JXC_B_IffyGoods ");
            //是查询全部数据还是连锁门店数据
            if (type == "all")
            {
                sb.Append(" left join jxc_good_baseinfo on jxc_b_iffygoods.GoodStdCode = jxc_good_baseinfo.GoodStdCode ");
            }
            else
            {
                sb.Append(" inner join jxc_good_baseinfo on jxc_b_iffygoods.GoodStdCode = jxc_good_baseinfo.GoodStdCode ");
            }

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            return DBHelper.GetDataTable(sb.ToString().Trim(), CommandType.Text, null);
        }
    }
}
