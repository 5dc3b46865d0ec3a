/*
 * Lists goods batches and their purchase records by building SQL text from a fixed column list and
 * joins, then running it through DBHelper. The base-info table is always left-joined on GoodCode,
 * and the three purchase-record methods also left-join jxc_trd_buylist on GoodCode and BatchNo.
 * Callers pass the filter and sort text without the where and order by keywords, and null or blank
 * text is dropped. The paged list and the count method use the same joins and filter, so a pager
 * calls both with the same query to get one page and the total.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.ForBiddenBatch;

namespace Evsatra.Common.UserDataCrl.ForBiddenBatch
{
  public class frmForBiddenBatchService
    {
     
      public DataSet GetForBiddenBatchList(string query, string order)
   {
       var sb = new StringBuilder();
       sb.Append("select ID, JXC_Good_Batch.NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, JXC_Good_Batch.GoodCode,DoCode,GoodBarCode,ApvNo, ");
       sb.Append("JXC_Good_Batch.GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,Unit, JXC_Good_Batch.StkQty,RetailUnit, RetailsStkQty, JXC_Good_Batch.NewPurcPrice,GoodName,Style,DoesType,Factory,CuringWay,JXC_Good_Batch.Status,JXC_Good_BaseInfo.ApvNo,JXC_Good_BaseInfo.Style,  ");
       sb.Append(" jxc_good_baseinfo.OnMarketHolder ");
       sb.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on  JXC_Good_Batch.GoodCode=JXC_Good_BaseInfo.GoodCode ");

       // A query that is only whitespace counts as empty, so no bare "where" is emitted; otherwise
       // the text is appended as given and must name the full table names, since this select has
       // no aliases.
       if (query != null && !string.IsNullOrEmpty(query.Trim()))
       {
           sb.Append(" where " + query);
       }
       if (order != null && !string.IsNullOrEmpty(order.Trim()))
       {
           sb.Append(" order by " + order);
       }

       return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text);
   }


      //查询 进货信息
      public DataSet GetForBiddenBatchNoList(string query, string order)
      {
          var sb = new StringBuilder();
          // 0 as Checked and empty NoSaleQty and NoSaleRetailQty add columns to the returned table
          // that hold no stored data.
          sb.Append("SELECT bt.ID,bt.NewRetailsPurcPrice,FirstCreateTime,LastMdfTime,bt.GoodCode,DoCode,GoodBarCode,bi.ApvNo,bt.GoodStdCode,bt.BatchNo,bt.MftDate,bt.UsefulDate,bt.MftDateEx,bt.UsefulDateEx,bi.Unit,bt.StkQty,bi.RetailUnit,bt.RetailsStkQty,bt.NewPurcPrice,bi.GoodName,bi.Style,bi.DoesType,bi.Factory,bi.CuringWay,bt.STATUS,bi.ApvNo,bi.Style,bi.OnMarketHolder,bl.SupplierName,0 as Checked,'' as NoSaleQty,'' as NoSaleRetailQty ");
          sb.Append(" FROM JXC_Good_Batch bt LEFT JOIN JXC_Good_BaseInfo bi ON bt.GoodCode=bi.GoodCode ");
          // Being a left join, a batch with no matching buylist row still appears with a null
          // SupplierName, and a batch with several matching rows appears once per row.
          sb.Append(" LEFT JOIN jxc_trd_buylist bl ON bt.goodcode=bl.goodcode AND bt.BatchNo=bl.BatchNo ");
          if (query != null && !string.IsNullOrEmpty(query.Trim()))
          {
              sb.Append(" where " + query);
          }
          if (order != null && !string.IsNullOrEmpty(order.Trim()))
          {
              // BatchNo is only a secondary key, added only when a sort is given; for example,
              // "bt.GoodCode" becomes "order by bt.GoodCode,bt.BatchNo".
              sb.Append(" order by " + order+",bt.BatchNo");
          }

          return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text);
      }

        // 查询 进货信息 并分页
        public DataSet GetForBiddenBatchNoList(string query, int pageIndex, int pageSize, string order)
        {
            var sb = new StringBuilder();
            sb.Append("SELECT bt.ID,bt.NewRetailsPurcPrice,FirstCreateTime,LastMdfTime,bt.GoodCode,DoCode,GoodBarCode,bi.ApvNo,bt.GoodStdCode,bt.BatchNo,bt.MftDate,bt.UsefulDate,bt.MftDateEx,bt.UsefulDateEx,bi.Unit,bt.StkQty,bi.RetailUnit,bt.RetailsStkQty,bt.NewPurcPrice,bi.GoodName,bi.Style,bi.DoesType,bi.Factory,bi.CuringWay,bt.STATUS,bi.ApvNo,bi.Style,bi.OnMarketHolder,bl.SupplierName,0 as Checked,'' as NoSaleQty,'' as NoSaleRetailQty ");
            sb.Append(" FROM JXC_Good_Batch bt LEFT JOIN JXC_Good_BaseInfo bi ON bt.GoodCode=bi.GoodCode ");
            sb.Append(" LEFT JOIN jxc_trd_buylist bl ON bt.goodcode=bl.goodcode AND bt.BatchNo=bl.BatchNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order + ",bt.BatchNo");
            }
            // The paging text comes after the order by clause, or straight after the filter when
            // no sort is given.
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize)); //分页

            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text);
        }

        // 查询 进货记录总条数
        public int GetForBiddenBatchNoListCount(string query)
        {
            var sb = new StringBuilder();
            sb.Append("SELECT count(1)");
            sb.Append(" FROM JXC_Good_Batch bt LEFT JOIN JXC_Good_BaseInfo bi ON bt.GoodCode=bi.GoodCode ");
            sb.Append(" LEFT JOIN jxc_trd_buylist bl ON bt.goodcode=bl.goodcode AND bt.BatchNo=bl.BatchNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }

            // Counts with the same joins and filter as the lists, so rows repeated by the buylist
            // join are counted too.
            var count = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text);//取总条数
            return Convert.ToInt32(count);
        }
    }
}
