/*
 * Builds and runs SQL reports over stock batches, with each batch left-joined to its goods base
 * info by GoodCode. Callers pass a ready-made WHERE condition and an ORDER BY list as raw text.
 * GetCountStock and GetListStock use the same FROM/JOIN, so a count taken with a given condition
 * matches the rows that GetListStock pages through. GetStock returns the same columns as
 * GetListStock but without paging, so it yields every matching row at once.
 */
using System;
using System.Text;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;


namespace Evsatra.Common.UserDataCrl.RemindCloseUseful
{
    public class frmRemindCloseUsefulService
    {
        /// <summary>
        /// 获取库存统计数
        /// </summary>
        /// <param name="query">查询条件</param>
        public int GetCountStock(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) counts joined rows; because of the left join, a batch with no matching base
            // info is still counted.
            strSql.Append("select count(1)  ");
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                // The condition is appended verbatim after "where", so it must be a complete
                // expression without the keyword, e.g. "jxc_good_batch.StkQty > 0".
                strSql.Append(" where " + query);
            }
            // ExecuteScalar yields the single count value, which Convert.ToInt32 turns into the
            // return value.
            object objCna = DBHelper.ExecuteScalar(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
            return Convert.ToInt32(objCna);
        }

        /// <summary>
        /// 获取报表统计数据
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetListStock(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            strSql.Append("date(LastMdfTime) as LastMdfTime,JXC_Good_Batch.NewPurcPrice as NewPurcPrice,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice,  ");
            // sumPrice and sumRetail are the purchase values of the whole-unit and retail-unit
            // stock.
            strSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty as sumPrice,  ");
            strSql.Append("JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            // PayIn adds both purchase values, e.g. NewPurcPrice 2 × StkQty 10 plus
            // NewRetailsPurcPrice 0.5 × RetailsStkQty 4 gives 20 + 2 = 22.
            strSql.Append("JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty + JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            // Payment values the same quantities at SalePrice and RetailPrice from the base info.
            strSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            // The correlated subquery gives the latest sale date for the good across all of its
            // batches; it is null when the good has no sales.
            strSql.Append("(select date(max(TrdTime)) from jxc_trd_salelist where jxc_trd_salelist.GoodCode = jxc_good_batch.GoodCode) as TrdTime, ");
            // Status is returned as a text label, with 0 mapped to invalid and every other value
            // to valid.
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            // The query is trimmed before the test, so a whitespace-only query adds no where
            // clause.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The sort must come before the paging suffix, so each page follows the requested
                // order.
                strSql.Append(" order by " + order);
            }
            // The paging text from DataPage, built from pageIndex and pageSize, is appended last.
            strSql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取统计数据
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetStock(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            strSql.Append("date(LastMdfTime) as LastMdfTime,JXC_Good_Batch.NewPurcPrice as NewPurcPrice,JXC_Good_Batch.NewRetailsPurcPrice as NewRetailPurcPrice,  ");
            strSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty as sumPrice,  ");
            strSql.Append("JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,");
            strSql.Append("JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty + JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            strSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            strSql.Append("(select date(max(TrdTime)) from jxc_trd_salelist where jxc_trd_salelist.GoodCode = jxc_good_batch.GoodCode) as TrdTime, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            // Unlike GetListStock, this check does not trim, so only a null or empty query skips
            // the where clause.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Without a paging suffix, every row that matches the condition is loaded into the
            // DataSet.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
    }
}
