/*
 * Reads transfer lookup data by building SQL text and passing it to DBHelper, which maps rows to
 * entity lists, single models or scalars. Helpers that take a single key escape it by doubling
 * backslashes and single quotes. Helpers that take query and order fragments append them after
 * WHERE and ORDER BY when they are non-blank. rollBackRptStatus resets report status across the
 * trade tables in one transactional call. GetSqlPage returns a WHERE clause, narrowed to one page
 * of sale or purchase document numbers when GlobalConst wjstate is "1"; the page offset and size
 * come from static fields shared by the class.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Data.Common;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using System.Xml.Serialization;

namespace Evsatra.Common.DTransfer
{
   public partial class DTransferService
    {
       //批次信息
       private static List<JXC_S_SaleBatch> GetListSaBatch(string ListID)
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append(" SELECT sb.ID,sb.GoodCode,sb.IsRetail,sb.ListID,sb.Quantity,sb.BatchNo, ");
           strSql.Append(" gb.UsefulDate,gb.MftDate ");
           // The LEFT JOIN keeps sale batch rows that have no matching jxc_good_batch row, and
           // leaves UsefulDate and MftDate null for them; matching needs both BatchNo and
           // GoodCode.
           strSql.Append(" FROM jxc_s_salebatch sb LEFT JOIN jxc_good_batch gb ON gb.BatchNo=sb.BatchNo and gb.GoodCode=sb.goodCode");
           // A null ListID becomes an empty string, so the query then looks for listID=''.
           strSql.Append(" WHERE sb.listID='" + (ListID ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'");
           return DBHelper.ReaderToList<JXC_S_SaleBatch>(strSql.ToString().Trim());
       }
  

       public static int buildFileDataCount = 0;
       public static int BuildTypeCount = 0;
       public static string deleteName = string.Empty;

       /// <summary>
       /// 企业编码
       /// </summary>
       private static string CoID = DTransferService.GetCoID();

       /// <summary>
       /// Also runs during type initialization through the CoID field initializer, so the first use
       /// of the class issues this query. ExecuteScalar yields the first column of the first row; a
       /// null result becomes "", and a DBNull result gives "" through ToString.
       /// </summary>
       public static string GetCoID()
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("select ID");
           strSql.Append("  from jxc_s_corpinfo ");
           object cmdResult = DBHelper.ExecuteScalar(strSql.ToString().Trim());
           return cmdResult == null ? "" : cmdResult.ToString();
       }

       /// <summary>
       /// 查询门店地区
       /// </summary>
       /// <param name="AreaCode">用户地区编码</param>
       /// <returns></returns>
       private static string GetAreaName(string AreaCode)
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("select *");
           strSql.Append(" from jxc_s_area rom ");
           strSql.Append(" where AreaCode='" + (AreaCode ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'");
           JXC_S_Area model = DBHelper.ReaderToModel<JXC_S_Area>(strSql.ToString().Trim());
           // Returns null when no area row matches the code.
           return model == null ? null : model.AreaName;
       }

       private static List<JXC_Trs_UploadRecord> GetListByUpload(string query, string order)
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("select * ");
           strSql.Append("  from jxc_trs_uploadrecord ");
           if (query != null && !string.IsNullOrEmpty(query.Trim()))
           {
               // The fragment is inserted as written, so the caller must pass a complete SQL
               // condition, including its own quoting.
               strSql.Append(" WHERE " + query);
           }
           if (order != null && !string.IsNullOrEmpty(order.Trim()))
           {
               strSql.Append(" order by " + order);
           }
           return DBHelper.ReaderToList<JXC_Trs_UploadRecord>(strSql.ToString().Trim());
       }

       //monocol获取
       private static List<JXC_Trd_MonCode> GetListMonCode(string query, string order)
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("select * ");
           strSql.Append("  from jxc_trd_moncode ");
           if (query != null && !string.IsNullOrEmpty(query.Trim()))
           {
               strSql.Append(" WHERE " + query);
           }
           if (order != null && !string.IsNullOrEmpty(order.Trim()))
           {
               strSql.Append(" order by " + order);
           }
           return DBHelper.ReaderToList<JXC_Trd_MonCode>(strSql.ToString().Trim());
       }

       
       //回滚重传状态
       public static bool rollBackRptStatus()
       {
           // Each statement lowers every RptStatus above 6 by 7 and clears RptFileName (for
           // example 9 becomes 2), across eleven list, main and stock-adjust tables. The result is
           // whatever ExecuteNonQueryTran reports for the whole batch.
           return DBHelper.ExecuteNonQueryTran(
               new List<string>
               {
                   "UPDATE jxc_trd_buylist SET RptStatus=RptStatus-7,RptFileName='' WHERE RptStatus>6 ",
                   "UPDATE jxc_trd_buymain SET RptStatus=RptStatus-7,RptFileName='' WHERE RptStatus>6",
                    "UPDATE jxc_trd_lolist SET RptStatus=RptStatus-7,RptFileName='' WHERE RptStatus>6 ",
                    "UPDATE jxc_trd_lomain SET RptStatus=RptStatus-7,RptFileName='' WHERE RptStatus>6 ",
                    "UPDATE jxc_trd_rtninlist SET RptStatus=RptStatus-7,RptFileName='' WHERE RptStatus>6 ",
                    "UPDATE jxc_trd_rtninmain SET RptStatus=RptStatus-7,RptFileName='' WHERE RptStatus>6 ",
                    "UPDATE jxc_trd_rtnoutlist SET RptStatus=RptStatus-7,RptFileName='' WHERE RptStatus>6 " ,
                    "UPDATE jxc_trd_rtnoutmain SET RptStatus=RptStatus-7,RptFileName='' WHERE RptStatus>6 ",
                    "UPDATE jxc_trd_salelist SET RptStatus=RptStatus-7,RptFileName='' WHERE RptStatus>6",
                    "UPDATE jxc_trd_salemain SET RptStatus=RptStatus-7,RptFileName='' WHERE RptStatus>6",
                    "UPDATE jxc_trd_stkadjust SET RptStatus=RptStatus-7,RptFileName='' WHERE RptStatus>6" 
               }
               );


       }
       /// <summary>
       /// Used in GetSqlPage as the LIMIT offset, with pageSizeOne as the row count; with 0 and
       /// 1000 the page is the first 1000 rows.
       /// </summary>
       private static int pageNumOne = 0;
       private static int pageSizeOne = 1000;
       private static DateTime CkbuildTime = DateTime.Now;


       /// <summary>
       /// 按分页取出卖单、进货单单据编号
       /// </summary>
       /// <param name="DH"></param>
       /// <param name="Table"></param>
       /// <param name="query"></param>
       /// <returns></returns>
       private static string GetSqlPage(string DH, string Table, string query)
       {
           string DocID = "";
           StringBuilder strSql = new StringBuilder();
           // Page narrowing applies only when wjstate is "1". Otherwise only the caller's query is
           // used.
           if (GlobalConst.GetInstance().wjstate == "1")
           {


               if (Table.ToLower() == "jxc_trd_salelist")
               {
                   DocID = "";
                   // Newest lines come first (TrdTime DESC), and the caller's query also filters
                   // the page. Here query must be non-null because it is trimmed.
                   string strDoc = string.Format("select * from jxc_trd_salelist {0} order by TrdTime  DESC  limit {1},{2}", string.IsNullOrEmpty(query.Trim()) ? "" : "where " + query, pageNumOne, pageSizeOne);
                   List<JXC_Trd_SaleList> listDoc = DBHelper.ReaderToList<JXC_Trd_SaleList>(strDoc.ToString().Trim());
                   if (listDoc.Count > 0)
                   {
                       foreach (JXC_Trd_SaleList p in listDoc)
                       {
                           // Builds a quoted, comma-separated list: SaleNo values A1 and A2 give
                           // 'A1','A2',. A document with several lines appears once per line.
                           DocID = DocID + "'" + p.SaleNo + "',";
                       }
                       // Drops the trailing comma. It runs only when at least one row was read, so
                       // it never cuts an empty string.
                       DocID = DocID.Substring(0, DocID.Length - 1);
                   }
               }
               // A separate if, not else-if. The two table names differ, so at most one branch
               // fills DocID.
               if (Table.ToLower() == "jxc_trd_buylist")
               {
                   DocID = "";
                   // Purchase lines are paged by GoodArrTime, newest first, and identified by
                   // InStkNo.
                   string strDoc = string.Format("select * from jxc_trd_buylist bm {0} order by bm.GoodArrTime  DESC limit {1},{2}", string.IsNullOrEmpty(query.Trim()) ? "" : "where " + query, pageNumOne, pageSizeOne);
                   List<JXC_Trd_BuyList> listDoc = DBHelper.ReaderToList<JXC_Trd_BuyList>(strDoc.ToString().Trim());
                   if (listDoc.Count > 0)
                   {
                       foreach (JXC_Trd_BuyList p in listDoc)
                       {
                           DocID = DocID + "'" + p.InStkNo + "',";
                       }
                       DocID = DocID.Substring(0, DocID.Length - 1);
                   }

               }




               // The page filter is ANDed onto the caller's condition, for example " where X and
               // SaleNo in ('A1','A2') ". DH names the column that holds document numbers.
               if (!string.IsNullOrEmpty(query.Trim()))
               {
                   strSql.Append(" where " + query);

                   if (!string.IsNullOrEmpty(DocID))
                   {
                       strSql.Append(string.Format(" and {0} in ({1}) ", DH, DocID));
                   }

               }
               else
               {
                   // With no query, the page filter alone forms the WHERE clause. With an empty
                   // page, or another table name, the result is an empty string.
                   if (!string.IsNullOrEmpty(DocID))
                   {
                       strSql.Append(string.Format(" where {0} in ({1}) ", DH, DocID));
                   }
               }
           }
           else
           {
               // Outside wjstate "1", the clause is just the caller's query.
               if (!string.IsNullOrEmpty(query.Trim()))
               {
                   strSql.Append(" where " + query);

                  

               }
            
           }
           
           // Returns either an empty string or text beginning with " where ", so callers can
           // append it directly after a FROM clause.
           return strSql.ToString();
       }
  
    }
}
