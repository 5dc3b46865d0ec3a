/*
 * Builds three report queries (purchase arrivals, sales and stock on hand) and returns the rows as
 * a DataSet through DBHelper. Each query joins a transaction or batch table to jxc_good_baseinfo
 * for product attributes. The two dated reports take an inclusive date range. The methods share no
 * state and can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using System.Data;

namespace Evsatra.Frm.StatisticQuery.SDDataReport
{
    public class SDDataReportService
    {
        /// <summary>
        /// 采购汇总
        /// </summary>
        public DataSet GetBuyList(DateTime startDate, DateTime endDate)
        {
            StringBuilder stbSql = new StringBuilder();
            stbSql.Append("SELECT InStkNo,t.DrugName,g.ApvNo,BatchNo,t.Style,t.Factory,GoodArrTime,g.DoesType,g.FactoryAddr,t.Unit,t.Quantity,t.SupplierName,t.UsefulDate  ");
            stbSql.Append(" from jxc_trd_buylist as t left JOIN jxc_good_baseinfo as g on t.GoodCode=g.GoodCode");
            // BETWEEN includes both end dates. Only rows whose State is 1 are returned. The dates
            // are written into the SQL text using their default string form.
            stbSql.Append(string.Format(" WHERE GoodArrTime BETWEEN '{0}' AND '{1}' And t.State=1 ",startDate,endDate));
            return DBHelper.GetDataSet(stbSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 销售汇总
        /// </summary>
        public DataSet GetSaleList(DateTime startDate, DateTime endDate)
        {
            StringBuilder stbSql = new StringBuilder();
            // An empty SupplierName column lets the sale rows line up column for column with the
            // purchase rows: thirteen columns in the same order.
            stbSql.Append("SELECT SaleNo,t.GoodName,g.ApvNo,BatchNo,t.Style,t.Factory,TrdTime,g.DoesType,g.FactoryAddr,t.Unit,t.Quantity,'' SupplierName,t.UsefulDate  ");
            stbSql.Append(" from jxc_trd_salelist as t left JOIN jxc_good_baseinfo as g on t.GoodCode=g.GoodCode");
            stbSql.Append(string.Format(" WHERE TrdTime BETWEEN '{0}' AND '{1}'", startDate, endDate));
            return DBHelper.GetDataSet(stbSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 库存汇总
        /// </summary>
        public DataSet GetStockList()
        {
            StringBuilder stbSql = new StringBuilder();
            stbSql.Append("SELECT g.GoodName,g.ApvNo,BatchNo,g.Style,g.Factory,g.DoesType,g.FactoryAddr,g.Unit,t.StkQty,t.UsefulDate ");
            stbSql.Append(" from jxc_good_batch as t left JOIN jxc_good_baseinfo as g on t.GoodCode=g.GoodCode");
            // Batches with zero or negative stock are left out. Product fields are null when a
            // batch has no matching product, because of the left join.
            stbSql.Append(" WHERE t.StkQty>0");
            return DBHelper.GetDataSet(stbSql.ToString().Trim(), CommandType.Text);
        }
    }
}
