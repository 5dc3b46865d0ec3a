/*
 * Builds and runs read-only SQL over stock batches joined to their goods records, for querying
 * overstocked drugs. One method counts the rows matching a filter, one overload returns a single
 * page, and the other returns every row. All three use the same join and the same caller-built
 * WHERE text, so the count matches what the lists can return. No state is kept between calls.
 */
using System;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.Unsalable
{
    /// <summary>
    /// 积压药品种查询服务
    /// </summary>
    public class UnsalableService
    {
        /// <summary>
        /// 根据过滤条件查询积压药品的数量
        /// </summary>
        /// <param name="query">过滤条件</param>
        /// <returns></returns>
        public int GetUnsalableCountByQuery(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT COUNT(1) ");
            // The left join keeps batches that have no matching goods record, so they are still
            // counted, with their goods columns empty.
            strSql.Append("FROM jxc_good_batch LEFT JOIN jxc_good_baseinfo on jxc_good_batch.GoodCode=jxc_good_baseinfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                // The filter is inserted verbatim after WHERE, so it must be a complete condition
                // naming the tables of this join; null or empty means no filter.
                strSql.Append("WHERE " + query);
            }
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null));
        }

        /// <summary>
        /// 根据过滤条件和排序条件获取该页的积压药品信息
        /// </summary>
        /// <param name="query">过滤条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public DataSet GetUnsalableListByQuery(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            // date() keeps only the day part of the latest purchase and sale times.
            strSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,JXC_Good_Batch.NewPurcPrice as NewPurcPrice,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
           
            // sumPrice values the stock at the latest purchase price: NewPurcPrice 2.5 with StkQty
            // 10 gives 25.
            strSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty as sumPrice,  ");
            strSql.Append("JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            // PayIn adds whole-unit and retail-unit cost: 2.5*10 plus NewRetailsPurcPrice 0.3
            // times RetailsStkQty 4 gives 25 + 1.2 = 26.2.
            strSql.Append("JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty + JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            // Payment prices the same quantities with the goods record's SalePrice and
            // RetailPrice, so it is null for a batch without a goods record.
            strSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            // Status 0 is shown as '无效', and any other value as '有效'.
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append("WHERE " + query);
            }
            // order must not be null, since Trim is called on it before the check; a blank string
            // skips ordering.
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging text comes last, after the filter and ordering, and pageIndex and
            // pageSize are passed through unchanged.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
           
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 根据过滤条件获取所有的积压药品信息
        /// </summary>
        /// <param name="query">过滤条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public DataSet GetUnsalableListByQuery(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // The column list is the same as in the paged overload, so a change to one must be
            // repeated here to keep both result shapes equal.
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            strSql.Append("date(JXC_Good_Batch.LatelyBuyTime) as LatelyBuyTime,date(JXC_Good_Batch.LatelySaleTime) as LatelySaleTime,JXC_Good_Batch.NewPurcPrice as NewPurcPrice,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice, ");
            strSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty as sumPrice,  ");
            strSql.Append("JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            strSql.Append("JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty + JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            strSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append("WHERE " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // With no paging, every matching row is loaded into one DataSet.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
    }
}
