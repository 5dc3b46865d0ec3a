/*
 * Builds three report queries over purchase, sale and stock-batch tables, each left-joined to the
 * goods base-info table on GoodCode, and returns whatever DBHelper.GetDataSet yields. The methods
 * share no state and can be called in any order.
 */
using Evsatra.Base.DBUtility;
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl;

namespace Evsatra.Frm.StatisticQuery.NJDataReport
{
    public class NJDataReportService
    {
        public DataSet GetBuyList(DateTime startDate, DateTime endDate)
        {
            DataSet ds = new DataSet();

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT InStkNo,t.GoodCode,t.GoodName,t.DrugName,g.ApvNo,BatchNo,t.Style,t.Factory,GoodArrTime,g.DoesType,g.FactoryAddr,t.Unit,t.Quantity,t.SupplierName,t.UsefulDate  ");
            // The left join keeps purchase rows whose GoodCode has no base-info match, with the g
            // columns such as ApvNo coming back null.
            sb.Append(" from jxc_trd_buylist as t left JOIN jxc_good_baseinfo as g on t.GoodCode=g.GoodCode");
            // BETWEEN includes both ends, and only rows with State equal to 1 are kept.
            sb.Append(string.Format(" WHERE GoodArrTime BETWEEN '{0}' AND '{1}' And t.State=1 ", startDate, endDate));
            ds = DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
            return ds;
        }

        public DataSet GetSaleList(DateTime startDate, DateTime endDate)
        {
            DataSet ds = new DataSet();

            StringBuilder sb = new StringBuilder();
            // The literal empty SupplierName column gives the result a column of the same name as
            // the purchase list.
            sb.Append("SELECT SaleNo,t.GoodCode,t.GoodName,g.ApvNo,BatchNo,t.Style,t.Factory,TrdTime,g.DoesType,g.FactoryAddr,t.Unit,t.Quantity,'' SupplierName,t.UsefulDate  ");
            sb.Append(" from jxc_trd_salelist as t left JOIN jxc_good_baseinfo as g on t.GoodCode=g.GoodCode");
            // Unlike the purchase query, no State filter is applied here.
            sb.Append(string.Format(" WHERE TrdTime BETWEEN '{0}' AND '{1}'", startDate, endDate));
            ds = DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
            return ds;
        }

        public DataSet GetStockList()
        {
            DataSet ds = new DataSet();

            StringBuilder sb = new StringBuilder();
            // Name, style, factory and unit come from base info here, so a batch without a
            // base-info row returns null for them.
            sb.Append("SELECT t.GoodCode,g.GoodName,g.ApvNo,BatchNo,g.Style,g.Factory,g.DoesType,g.FactoryAddr,g.Unit,t.StkQty,t.UsefulDate ");
            sb.Append(" from jxc_good_batch as t left JOIN jxc_good_baseinfo as g on t.GoodCode=g.GoodCode");
            // Batches with zero or negative stock are left out.
            sb.Append(" WHERE t.StkQty>0");
            ds = DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
            return ds;
        }
    }
}
