/*
 * Builds MySQL query text over the purchase-receipt lines in JXC_Trd_BuyList, left-joined to goods
 * base info and the receipt header, and runs it through DBHelper. Callers pass a raw WHERE
 * condition and ORDER BY text, which each method appends after the joins only when non-blank, so
 * any column named there must resolve against the joined tables. GetCount and the paged GetList
 * use the same joins, so a count from one matches the rows the other pages through. GetGoodCodes
 * turns a search term into good codes, and getDataSetByReport returns a fixed column set for
 * reports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.StatisticQuery.BuyInRecord
{
    public class BuyInHistoryService
    {
        /// <summary>
        /// Returns how many joined rows pass the filter; the scalar goes through Convert.ToInt32,
        /// so the count must fit in an int.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("select count(1) ");
            stb.Append("from (JXC_Trd_BuyList left join JXC_Good_BaseInfo on JXC_Trd_BuyList.GoodCode = JXC_Good_BaseInfo.GoodCode) left join JXC_Trd_BuyMain on JXC_Trd_BuyList.InStkNo = JXC_Trd_BuyMain.InStkNo ");
            // A null, empty or whitespace-only filter adds no WHERE clause, so the count then
            // covers every joined row.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                stb.Append(" where " + query);
            }
            object o = DBHelper.ExecuteScalar(stb.ToString().Trim(), CommandType.Text, null, null);
            int count = Convert.ToInt32(o);
            return count;
        }

        /// <summary>
        /// Returns every matching row with no paging, with GoodArrTime cut to its date part by
        /// date().
        /// </summary>
        public DataSet GetList(string query, string order)
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("select JXC_Trd_BuyList.ID,date(JXC_Trd_BuyList.GoodArrTime) as GoodArrTime,JXC_Trd_BuyList.GoodCode,JXC_Trd_BuyList.BatchNo,JXC_Trd_BuyList.GoodName, ");
            stb.Append("JXC_Trd_BuyList.DrugName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.DoesType,Quantity,QlfQty,UnqlfQty,JXC_Trd_BuyList.FirstChkTime,JXC_Trd_BuyList.Unit,IsRetailUnit,Price, ");
            stb.Append("JXC_Trd_BuyList.TotalAmt,JXC_Good_BaseInfo.ApvNo,RegMarks,JXC_Trd_BuyList.Factory,JXC_Trd_BuyList.SupplierName,MftDate,UsefulDate,MftDateEx,UsefulDateEx,OperName, ");
            stb.Append("RePsnName,InspectorName,IsImport,RxType,DrugType,JXC_Trd_BuyList.GoodType,JXC_Good_BaseInfo.FactoryAddr,jxc_good_baseinfo.OnMarketHolder,jxc_good_baseinfo.OnMarketHolder ");
            stb.Append("from (JXC_Trd_BuyList left join JXC_Good_BaseInfo on JXC_Trd_BuyList.GoodCode = JXC_Good_BaseInfo.GoodCode) left join JXC_Trd_BuyMain on JXC_Trd_BuyList.InStkNo = JXC_Trd_BuyMain.InStkNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                stb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                stb.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(stb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Returns one page of rows, with IDNumber continuing across pages rather than restarting
        /// at 1.
        /// </summary>
        public DataSet GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder stb = new StringBuilder();
            // BatchNo keeps only the text before the first '@' when one is present, so "B1@x"
            // becomes "B1"; values without '@' pass through unchanged.
            stb.Append("select @rank:=@rank + 1 as IDNumber, aa.* from (select JXC_Trd_BuyList.BusiPrice,JXC_Trd_BuyList.ID,date(JXC_Trd_BuyList.GoodArrTime) as GoodArrTime,JXC_Trd_BuyList.GoodCode,case when JXC_Trd_BuyList.BatchNo like '%@%' THEN  left(JXC_Trd_BuyList.BatchNo,POSITION('@' IN JXC_Trd_BuyList.BatchNo)-1) else JXC_Trd_BuyList.BatchNo END as BatchNo,JXC_Trd_BuyList.GoodName, ");
            stb.Append("JXC_Trd_BuyList.DrugName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.DoesType,JXC_Good_BaseInfo.OnMarketHolder,JXC_Good_BaseInfo.SBNo,JXC_Good_BaseInfo.ProvinceSBNo,Quantity,QlfQty,UnqlfQty,JXC_Trd_BuyList.FirstChkTime,JXC_Trd_BuyList.Unit,IsRetailUnit,Price, ");
            stb.Append("JXC_Trd_BuyList.TotalAmt,JXC_Good_BaseInfo.ApvNo,RegMarks,JXC_Trd_BuyList.Factory,JXC_Trd_BuyList.SupplierName,MftDate,UsefulDate,MftDateEx,UsefulDateEx,OperName, ");
            stb.Append("RePsnName,InspectorName,IsImport,RxType,DrugType,JXC_Trd_BuyList.GoodType,JXC_Good_BaseInfo.FactoryAddr,JXC_Trd_BuyList.AdjSubmitTime ");
            stb.Append("from (JXC_Trd_BuyList left join JXC_Good_BaseInfo on JXC_Trd_BuyList.GoodCode = JXC_Good_BaseInfo.GoodCode) left join JXC_Trd_BuyMain on JXC_Trd_BuyList.InStkNo = JXC_Trd_BuyMain.InStkNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                stb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                stb.Append(" order by " + order);
            }
            // The paging text from DataPage goes inside the derived table aa, after the filter and
            // order, so only the page's rows reach the outer numbering.
            stb.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            // The one-row derived table r seeds @rank with the number of rows on earlier pages:
            // pageIndex 3 and pageSize 20 give 40, so the page's first IDNumber is 41. A pageIndex
            // of 0 gives a negative seed.
            stb.Append(") as aa ,(SELECT @rank:=" + (pageIndex - 1) * pageSize + ") r ");
            return DBHelper.GetDataSet(stb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Collects codes of goods whose GoodCode or GoodBarCode starts with the term, or whose
        /// DoCode or ApvNo contains it.
        /// </summary>
        public List<string> GetGoodCodes(string code)
        {
            List<string> ids = new List<string>();
            // A null term becomes empty, and backslashes and single quotes are doubled so the term
            // stays inside its quoted literal. An empty term yields the pattern '%', which matches
            // every row with a non-null value in any of those columns. '%' and '_' in the term
            // still act as wildcards.
            string safeCode = (code ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
            StringBuilder stb = new StringBuilder();
            stb.Append("select goodCode ");
            stb.Append(" from jxc_good_baseinfo ");
            stb.Append(string.Format(" where GoodCode like '{0}%' or GoodBarCode like '{0}%' or DoCode like '%{0}%' or ApvNo like '%{0}%' ", safeCode));

            // Rows are read into JXC_Good_BaseInfo models only to take GoodCode; duplicates are
            // kept and the order is whatever the database returns.
            var models = DBHelper.ReaderToList<JXC_Good_BaseInfo>(stb.ToString().Trim(), CommandType.Text, null, null);
            foreach (var model in models)
            {
                ids.Add(model.GoodCode);
            }
            return ids;
        }
        /// <summary>
        /// Returns the report columns for all matching rows with no paging, and with OperName,
        /// RePsnName and InspectorName taken from the receipt header.
        /// </summary>
        public DataSet getDataSetByReport(string query, string order)
        {
            StringBuilder stb = new StringBuilder();
            stb.Append(" SELECT jxc_trd_buylist.ID, jxc_trd_buylist.SupplierName, jxc_trd_buylist.MftDate, jxc_trd_buylist.UsefulDate, jxc_trd_buymain.OperName,jxc_trd_buylist.GoodType,  ");
            stb.Append(" jxc_trd_buymain.RePsnName, jxc_trd_buymain.InspectorName, jxc_good_baseinfo.DrugType, jxc_trd_buylist.FaceQlty, jxc_trd_buylist.VerifyRst,  ");
            stb.Append(" jxc_trd_buylist.DrugName,jxc_trd_buylist.Factory, jxc_good_baseinfo.FactoryAddr, jxc_good_baseinfo.RegMarks, jxc_good_baseinfo.ApvNo, jxc_trd_buylist.GoodArrTime, jxc_trd_buylist.GoodCode,  ");
            stb.Append(" jxc_trd_buylist.BatchNo,JXC_Trd_BuyList.TotalAmt,Price,JXC_Trd_BuyList.AdjSubmitTime, jxc_trd_buylist.GoodName, jxc_good_baseinfo.Style, jxc_good_baseinfo.DoesType, jxc_trd_buylist.Quantity,  ");
            // Only an IsRetailUnit of exactly 0 shows '否'; any other value shows '是', and so does
            // NULL, since NULL = 0 is not true.
            stb.Append("  jxc_trd_buylist.Unit, (case when jxc_trd_buylist.IsRetailUnit = 0 then '否' else '是' end) as IsRetailUnit, jxc_good_baseinfo.RxType ");
            stb.Append(" FROM jxc_trd_buylist left join jxc_trd_buymain  ");
            stb.Append(" on jxc_trd_buylist.InStkNo = jxc_trd_buymain.InStkNo ");
            stb.Append(" left join jxc_good_baseinfo ");
            stb.Append(" on jxc_trd_buylist.GoodCode = jxc_good_baseinfo.GoodCode ");

            // The filter and order are appended after both joins, following the same rules as the
            // other queries.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                stb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                stb.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(stb.ToString().Trim(), CommandType.Text, null);
        }
    }
}
