/*
 * Reads purchase receipt history for goods by joining purchase lines with the goods master and the
 * purchase header, and returns counts, full or paged lists, code suggestions and report rows.
 * Every query method builds SQL text in a StringBuilder and passes it to DBHelper with no
 * parameters. Callers supply the filter and sort as raw SQL fragments, which are appended after
 * "where" and "order by" only when they hold more than whitespace. GetCount and the paged GetList
 * share the same FROM clause, so the same filter gives a total that matches the pages.
 */
using Evsatra.Busi.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using System.Data.Common;
using System.Data;

namespace Evsatra.Frm.GSPManage.BuyInHistory
{
    /// <summary>
    /// Holds no state; each call builds its own SQL and runs it on its own.
    /// </summary>
    public class BuyInHistoryService
    {
        /// <summary>
        /// 获取总条数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCount(string query)
        {
            StringBuilder AllText = new StringBuilder();
            // count(1) counts joined rows, so a purchase line is counted once per matching goods
            // or header row, just as the list queries return it.
            AllText.Append("select count(1) ");
            // Must stay identical to the FROM clause of both GetList overloads, or the same filter
            // would give a total that disagrees with the listed rows.
            AllText.Append("from (JXC_Trd_BuyList left join JXC_Good_BaseInfo on JXC_Trd_BuyList.GoodCode = JXC_Good_BaseInfo.GoodCode) left join JXC_Trd_BuyMain on JXC_Trd_BuyList.InStkNo = JXC_Trd_BuyMain.InStkNo ");
            // A null, empty or whitespace-only filter adds no where clause, so every joined row is
            // counted.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                AllText.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(AllText.ToString().Trim(), CommandType.Text, null);
            // The scalar comes back as an object whose type depends on the provider, so it is
            // converted instead of cast.
            return Convert.ToInt32(obj);

        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        public DataSet GetList(string query, string order)
        {
            StringBuilder AllText = new StringBuilder();
            // date() keeps only the date part of the arrival time. Columns without a table prefix,
            // such as Quantity or OperName, are resolved by the database across the three joined
            // tables.
            AllText.Append("select JXC_Trd_BuyList.ID,date(JXC_Trd_BuyList.GoodArrTime) as GoodArrTime,JXC_Trd_BuyList.GoodCode,JXC_Trd_BuyList.BatchNo,JXC_Trd_BuyList.GoodName, ");
            AllText.Append("JXC_Trd_BuyList.DrugName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.DoesType,Quantity,QlfQty,UnqlfQty,JXC_Trd_BuyList.FirstChkTime,JXC_Trd_BuyList.Unit,IsRetailUnit,Price, ");
            AllText.Append("JXC_Trd_BuyList.TotalAmt,JXC_Good_BaseInfo.ApvNo,RegMarks,JXC_Trd_BuyList.Factory,JXC_Trd_BuyList.SupplierName,MftDate,UsefulDate,MftDateEx,UsefulDateEx,OperName, ");
            AllText.Append("RePsnName,InspectorName,IsImport,RxType,DrugType,JXC_Trd_BuyList.GoodType,JXC_Good_BaseInfo.FactoryAddr ");
            AllText.Append("from (JXC_Trd_BuyList left join JXC_Good_BaseInfo on JXC_Trd_BuyList.GoodCode = JXC_Good_BaseInfo.GoodCode) left join JXC_Trd_BuyMain on JXC_Trd_BuyList.InStkNo = JXC_Trd_BuyMain.InStkNo ");
            
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                AllText.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The sort is added after the filter. Without a sort, the row order is left to the
                // database.
                AllText.Append(" order by " + order);
            }

            return DBHelper.GetDataSet(AllText.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetList(string query,int pageIndex,int pageSize, string order)
        {
            StringBuilder AllText = new StringBuilder();
            AllText.Append("select JXC_Trd_BuyList.ID,date(JXC_Trd_BuyList.GoodArrTime) as GoodArrTime,JXC_Trd_BuyList.GoodCode,JXC_Trd_BuyList.BatchNo,JXC_Trd_BuyList.GoodName, ");
            AllText.Append("JXC_Trd_BuyList.DrugName,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.DoesType,Quantity,QlfQty,UnqlfQty,JXC_Trd_BuyList.FirstChkTime,JXC_Trd_BuyList.Unit,IsRetailUnit,Price, ");
            AllText.Append("JXC_Trd_BuyList.TotalAmt,JXC_Good_BaseInfo.ApvNo,RegMarks,JXC_Trd_BuyList.Factory,JXC_Trd_BuyList.SupplierName,MftDate,UsefulDate,MftDateEx,UsefulDateEx,OperName, ");
            AllText.Append("RePsnName,InspectorName,IsImport,RxType,DrugType,JXC_Trd_BuyList.GoodType,JXC_Good_BaseInfo.FactoryAddr ");
            AllText.Append("from (JXC_Trd_BuyList left join JXC_Good_BaseInfo on JXC_Trd_BuyList.GoodCode = JXC_Good_BaseInfo.GoodCode) left join JXC_Trd_BuyMain on JXC_Trd_BuyList.InStkNo = JXC_Trd_BuyMain.InStkNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                AllText.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                AllText.Append(" order by " + order);
            }

            // The paging text from ExcuteDataSql.DataPage goes last, after where and order by, so
            // each page is cut from the filtered and sorted result.
            AllText.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(AllText.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 智能查询
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public List<string> GetGoodCodes(string code)
        {
            List<string> list = new List<string>();
            StringBuilder AllText = new StringBuilder();
            // A null code is treated as empty, and each single quote is doubled so the value stays
            // inside the quoted LIKE literals below.
            string safeCode = (code ?? string.Empty).Replace("'", "''");
            AllText.Append("select goodCode ");
            AllText.Append(" from jxc_good_baseinfo ");
            // GoodCode and GoodBarCode must start with the code, while DoCode and ApvNo may
            // contain it anywhere. For example, "A1" gives GoodCode like 'A1%' and ApvNo like
            // '%A1%'.
            AllText.Append(string.Format( " where GoodCode like '{0}%' or GoodBarCode like '{0}%' or DoCode like '%{0}%' or ApvNo like '%{0}%' ",safeCode));

            // Rows are mapped to JXC_Good_BaseInfo, but only GoodCode is selected and kept.
            // Duplicate codes are not removed.
            List<JXC_Good_BaseInfo> goodInfo =  DBHelper.ReaderToList<JXC_Good_BaseInfo>(AllText.ToString().Trim(), CommandType.Text, null);
            foreach (JXC_Good_BaseInfo good in goodInfo)
            {
                list.Add(good.GoodCode);
            }
            return list;

        }

        /// <summary>
        /// 生成报表信息
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet getDataSetByReport(string query, string order)
        {
            StringBuilder AllText = new StringBuilder();
            // The report takes the operator, receiver and inspector names from the purchase
            // header, and the registration data from the goods master.
            AllText.Append(" SELECT jxc_trd_buylist.ID, jxc_trd_buylist.SupplierName, jxc_trd_buylist.MftDate, jxc_trd_buylist.UsefulDate, jxc_trd_buymain.OperName,jxc_trd_buylist.GoodType,  ");
            AllText.Append(" jxc_trd_buymain.RePsnName, jxc_trd_buymain.InspectorName, jxc_good_baseinfo.DrugType, jxc_trd_buylist.FaceQlty, jxc_trd_buylist.VerifyRst,  ");
            AllText.Append(" jxc_trd_buylist.DrugName,jxc_trd_buylist.Factory, jxc_good_baseinfo.FactoryAddr, jxc_good_baseinfo.RegMarks, jxc_good_baseinfo.ApvNo, jxc_trd_buylist.GoodArrTime, jxc_trd_buylist.GoodCode,  ");
            AllText.Append(" jxc_trd_buylist.BatchNo, jxc_trd_buylist.GoodName, jxc_good_baseinfo.Style, jxc_good_baseinfo.DoesType, jxc_trd_buylist.Quantity,  ");
            // Only a stored 0 gives '否'. Any other value, including NULL, falls to the else branch
            // and gives '是'.
            AllText.Append("  jxc_trd_buylist.Unit, (case when jxc_trd_buylist.IsRetailUnit = 0 then '否' else '是' end) as IsRetailUnit, jxc_good_baseinfo.RxType ");
            // The joins here go to the header first and the goods master second, with no
            // parentheses, so the filter text may name columns from any of the three tables.
            AllText.Append(" FROM jxc_trd_buylist left join jxc_trd_buymain  ");
            AllText.Append(" on jxc_trd_buylist.InStkNo = jxc_trd_buymain.InStkNo ");
            AllText.Append(" left join jxc_good_baseinfo ");
            AllText.Append(" on jxc_trd_buylist.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                AllText.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                AllText.Append(" order by " + order);
            }

            return DBHelper.GetDataSet(AllText.ToString().Trim(), CommandType.Text, null);
        }
    }
}
