/*
 * Builds and runs SQL text for a report over batch stock rows. Each method selects from
 * JXC_Good_Batch left-joined to JXC_Good_BaseInfo on GoodCode. It appends the caller's filter text
 * as a where clause and, for the list methods, the caller's order text as an order by clause.
 * GetCount and both GetList overloads use the same from clause and the same filter rule, so a
 * count taken with a given query covers the same rows the lists return for it. No state is kept
 * between calls.
 */
using System;
using System.Text;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using System.Data;

namespace Evsatra.Frm.GSPManage.CloseUseful
{
    /// <summary>
    /// 即将过期商品报表
    /// </summary>
    public class CloseUsefulService
    {
        /// <summary>
        /// 获取报表统计数
        /// </summary>
        /// <param name="query">查询条件</param> 
        public int GetCount(string query)
        { 
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            
            // A null, empty or whitespace-only query adds no where clause, so every batch row is
            // counted. The null test comes first because calling Trim on null would throw.
            if(query != null&&!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where "+ query);
            }
            // Trim drops the trailing space left by the from clause when no filter is added.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取报表
        /// </summary>
        /// <param name="query">查询条件</param> 
        /// <param name="order">排序条件</param>
        public DataSet GetList(string query, string order)
        { 
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,JXC_Good_Batch.GoodCode,BatchNo,GoodName,ApvNo,RegMarks,Style,DoesType,Factory,JXC_Good_Batch.StkQty,Unit,JXC_Good_Batch.NewPurcPrice,");
            // sumPrice is StkQty times NewPurcPrice, so 10 units at 2.5 give 25.
            strSql.Append("JXC_Good_Batch.StkQty*JXC_Good_Batch.NewPurcPrice as sumPrice,JXC_Good_Batch.RetailsStkQty,RetailUnit,JXC_Good_Batch.NewRetailsPurcPrice,");
            // Payment adds both totals: 25 plus sumRetail (4 retail units at 0.5 is 2) gives 27.
            strSql.Append("JXC_Good_Batch.RetailsStkQty*JXC_Good_Batch.NewRetailsPurcPrice as sumRetail,(JXC_Good_Batch.StkQty*JXC_Good_Batch.NewPurcPrice + JXC_Good_Batch.RetailsStkQty*JXC_Good_Batch.NewRetailsPurcPrice) as Payment,StkNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,GoodType ");
            // The left join keeps batches that have no base-info row, and the base-info columns
            // for those rows come back null.
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            
            if(query != null&&!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where "+ query);
            }
            // The order text follows the same null-or-blank rule as the query, so without it the
            // rows have no set order.
            if(order != null&&!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by "+ order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取报表
        /// </summary>
        /// <param name="query">查询条件</param> 
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">页的大小</param>
        /// <param name="order">排序条件</param>
        public DataSet GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,JXC_Good_Batch.GoodCode,BatchNo,GoodName,ApvNo,RegMarks,Style,DoesType,Factory,JXC_Good_Batch.StkQty,Unit,JXC_Good_Batch.NewPurcPrice,");
            strSql.Append("JXC_Good_Batch.StkQty*JXC_Good_Batch.NewPurcPrice as sumPrice,JXC_Good_Batch.RetailsStkQty,RetailUnit,JXC_Good_Batch.NewRetailsPurcPrice,");
            strSql.Append("JXC_Good_Batch.RetailsStkQty*JXC_Good_Batch.NewRetailsPurcPrice as sumRetail,(JXC_Good_Batch.StkQty*JXC_Good_Batch.NewPurcPrice + JXC_Good_Batch.RetailsStkQty*JXC_Good_Batch.NewRetailsPurcPrice) as Payment,StkNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,GoodType ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            
            if(query != null&&!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where "+ query);
            }
            if(order != null&&!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by "+ order);
            }
            // The text from ExcuteDataSql.DataPage is added after any order by clause, with
            // pageIndex and pageSize passed as given.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
      
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
    }
}
