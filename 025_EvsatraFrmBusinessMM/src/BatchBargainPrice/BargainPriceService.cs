/*
 * Builds MySQL-style SQL text for batch bargain-price activities and runs it through DBHelper.
 * Each activity is a header row in jxc_good_bargainprice_main plus detail rows in
 * jxc_good_bargainprice_list, linked by ActivityID. Values are spliced into the statement text,
 * and string fields pass through EscapeSql first. Writes are collected as a list of statements
 * (header first, then details, then deletions) and handed to ExecuteNonQueryTran in one call.
 * Reads map rows onto the entity classes or a DataTable, and the paged detail list and its count
 * share one WHERE builder so that totals match the page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Busi.Entity.BusinessMM;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.BusinessMM.BatchBargainPrice
{
    public class BargainPriceService
    {
        //转义SQL字符串中的特殊字符
        private static string EscapeSql(string value)
        {
            // Null comes back as null, and string concatenation and string.Format render it as
            // nothing, so a null field is stored as an empty quoted literal.
            if (value == null) return null;
            // Both backslashes and single quotes are doubled because MySQL string literals treat
            // the backslash as an escape character. For example, O'Neil becomes O''Neil and a\b
            // becomes a\\b, and each stays inside one quoted literal.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// This object overload is used for fields such as item.ID. It converts the value with
        /// Convert.ToString and then applies the string rules, and a null object gives null.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null) return null;
            return EscapeSql(Convert.ToString(value));
        }

        //查询已经存在的活动
        public List<jxc_good_bargainprice_list> SelExistsActivity(string BatchNoS)
        {
            StringBuilder sql = new StringBuilder();
            // BatchNoS goes into IN (...) exactly as given, so the caller passes already-quoted,
            // comma-separated batch numbers, for example '2301','2302'. Only enabled rows come
            // back. StkQty is the constant -1 because the batch table is not joined here, unlike
            // in GetBPList.
            sql.Append(" SELECT  jxc_good_bargainprice_list.ID,jxc_good_bargainprice_list.ActivityID,jxc_good_bargainprice_list.goodcode,jxc_good_bargainprice_list.GoodName,jxc_good_bargainprice_list.Style,jxc_good_bargainprice_list.DoCode,jxc_good_bargainprice_list.BatchNo,jxc_good_bargainprice_list.SalePrice,jxc_good_bargainprice_list.MemberPrice,jxc_good_bargainprice_list.BatchActivityPrice,jxc_good_bargainprice_list.Factory,jxc_good_bargainprice_list.Unit,jxc_good_bargainprice_list.DoesType,jxc_good_bargainprice_list.UserType,jxc_good_bargainprice_list.MaxQty ,jxc_good_bargainprice_list.MaxBuyQty,jxc_good_bargainprice_list.LimitDayBuy,jxc_good_bargainprice_list.LimitOrderQtyBuy,jxc_good_bargainprice_list.IsEnabled,jxc_good_bargainprice_list.WeekDays,jxc_good_bargainprice_list.MonthDays,jxc_good_bargainprice_list.UsefulDate,jxc_good_bargainprice_list.SDate,jxc_good_bargainprice_list.EDate,jxc_good_bargainprice_list.STime,jxc_good_bargainprice_list.ETime,jxc_good_bargainprice_list.Remark,jxc_good_bargainprice_list.CreateTime,jxc_good_bargainprice_list.UpdateTime,jxc_good_bargainprice_list.CreateUserID,jxc_good_bargainprice_list.CreateUserName,jxc_good_bargainprice_list.UpdateUserID,jxc_good_bargainprice_list.UpdateUserName , -1 AS StkQty  FROM jxc_good_bargainprice_list  where  jxc_good_bargainprice_list.BatchNo in (" + BatchNoS + ") and IsEnabled = True ; ");

            return  DBHelper.ReaderToList<jxc_good_bargainprice_list>(sql.ToString().Trim());
        }

        ///修改一个活动： 其中明细会删、会改、会增
        public bool UpdateBPActivity(JXC_BusinessMM_BPMain main, List<jxc_good_bargainprice_list> list, List<string> delIDS)
        {
            // Statements run in this order: the header update, then one update or insert per
            // detail row, then a single delete. The ordered list goes to ExecuteNonQueryTran
            // together.
            List<string> list_sql = new List<string>();

            // Only these header columns change; ActivityName, SDate and EDate keep their stored
            // values. Booleans render as True or False, the same literal the selects compare
            // against.
            list_sql.Add(string.Format(" UPDATE jxc_good_bargainprice_main SET IsEnabled = {0} ,UserType = {1} , Remark = '{2}' , WeekDays = '{3}' , MonthDays = '{4}' , STime = '{5}' , ETime = '{6}', UpdateTime = '{7}',  UpdateUserID = {8} , UpdateUserName = '{9}'  WHERE ActivityID = {10} ; ",
                    main.IsEnabled,
                    main.UserType,
                    EscapeSql(main.Remark),
                    EscapeSql(main.WeekDays),
                    EscapeSql(main.MonthDays),
                    EscapeSql(main.STime),
                    EscapeSql(main.ETime),
                    main.UpdateTime,
                    main.UpdateUserID,
                    EscapeSql(main.UpdateUserName),
                    main.ActivityID
                    ));  //跟新主表

            foreach (jxc_good_bargainprice_list item in list)
            {
                // A detail with ActivityID above zero is taken as already saved and is updated by
                // its ID. Zero or a negative value means the row is new.
                if (item.ActivityID > 0)
                    list_sql.Add(GetUpdateListActivitySql(item));  //跟新明细表
                else
                {
                    // The caller's item object is changed here so that the inserted row joins this
                    // activity.
                    item.ActivityID = main.ActivityID;
                    list_sql.Add(GetInsertListActivitySql(item));  //新增明晰表
                }
            }
            // This step is skipped for a null or empty delIDS, since an empty IN () list is not
            // valid SQL. Because the delete runs last, an ID that is in both list and delIDS ends
            // up deleted.
            if (delIDS != null && delIDS.Count > 0)
                list_sql.Add(GetDelListActivitySql(delIDS));

            // Returns whatever ExecuteNonQueryTran reports for the whole list of statements.
            return DBHelper.ExecuteNonQueryTran(list_sql);
        }
      
        public string GetDelListActivitySql(List<string> delIDS)
        {
            // Each ID is escaped, single-quoted and comma-joined, so IDs a1 and b'2 give
            // 'a1','b''2'. An empty list would yield IN (), which is why UpdateBPActivity checks
            // the count first.
            string IDSString = string.Join(",", delIDS.Select(item => "'" + EscapeSql(item) + "'").ToArray());
            return " DELETE FROM jxc_good_bargainprice_list WHERE ID in (" + IDSString + ") ; ";
        }
        ///关闭活动
        public bool DisableActivity(long ID)
        {
            // Disables the header and every detail row of the activity with one string holding two
            // statements. Details are matched by ActivityID, not by their own ID.
            string sql = string.Format(" UPDATE jxc_good_bargainprice_main SET IsEnabled = False WHERE ActivityID = {0} ;  UPDATE jxc_good_bargainprice_list SET IsEnabled = False WHERE ActivityID = {1} ; ", ID, ID);

            return DBHelper.ExecuteNonQueryTran(sql);
        }
        public List<jxc_good_bargainprice_list> GetBPList(long ID)
        {
            StringBuilder sql = new StringBuilder();
            // The inner join on BatchID drops detail rows whose batch has no JXC_Good_Batch row,
            // and here StkQty is the batch table's stock. DISTINCT collapses rows that the join
            // duplicates.
            sql.Append(
                string.Format(" SELECT DISTINCT jxc_good_bargainprice_list.ID,jxc_good_bargainprice_list.ActivityID,jxc_good_bargainprice_list.goodcode,jxc_good_bargainprice_list.GoodName,jxc_good_bargainprice_list.Style,jxc_good_bargainprice_list.DoCode,jxc_good_bargainprice_list.BatchNo,jxc_good_bargainprice_list.SalePrice,jxc_good_bargainprice_list.MemberPrice,jxc_good_bargainprice_list.BatchActivityPrice,jxc_good_bargainprice_list.Factory,jxc_good_bargainprice_list.Unit,jxc_good_bargainprice_list.DoesType,jxc_good_bargainprice_list.UserType,jxc_good_bargainprice_list.MaxQty ,jxc_good_bargainprice_list.MaxBuyQty,jxc_good_bargainprice_list.LimitDayBuy,jxc_good_bargainprice_list.LimitOrderQtyBuy,jxc_good_bargainprice_list.IsEnabled,jxc_good_bargainprice_list.WeekDays,jxc_good_bargainprice_list.MonthDays,jxc_good_bargainprice_list.UsefulDate,jxc_good_bargainprice_list.SDate,jxc_good_bargainprice_list.EDate,jxc_good_bargainprice_list.STime,jxc_good_bargainprice_list.ETime,jxc_good_bargainprice_list.Remark,jxc_good_bargainprice_list.CreateTime,jxc_good_bargainprice_list.UpdateTime,jxc_good_bargainprice_list.CreateUserID,jxc_good_bargainprice_list.CreateUserName,jxc_good_bargainprice_list.UpdateUserID,jxc_good_bargainprice_list.UpdateUserName , JXC_Good_Batch.StkQty  FROM jxc_good_bargainprice_list  inner join JXC_Good_Batch on jxc_good_bargainprice_list.BatchID = JXC_Good_Batch.ID where  jxc_good_bargainprice_list.ActivityID = {0} ; ",ID));

            return DBHelper.ReaderToList<jxc_good_bargainprice_list>(sql.ToString().Trim());
        }


        public bool DisableBatchPriceList(string id, bool isEnabled)
        {
            // Sets IsEnabled to the given value, so the same call also re-enables a single detail
            // row by its ID.
            string sql = string.Format(" update jxc_good_bargainprice_list set IsEnabled = {0} where ID = '{1}' ;",isEnabled,EscapeSql(id));

            // Returns false when no row matched the ID.
            return DBHelper.ExecuteNonQuery(sql) > 0;
        }

        //生成一个活动的主表SQL
        private string GetInsertMainActivitySql(JXC_BusinessMM_BPMain main)
        {
            StringBuilder sb = new StringBuilder();
            // The column list and the values appended below must stay in the same order.
            // ActivityID is written as supplied, so the caller assigns it before this SQL is
            // built.
            sb.Append(" INSERT INTO `jxc_good_bargainprice_main` (`ActivityID`, `ActivityName`, `UserType`, `IsEnabled`, `Remark`, `WeekDays`, `MonthDays`, `SDate`, `EDate`, `STime`, `ETime`, `CreateTime`, `UpdateTime`, `CreateUserID`, `CreateUserName`, `UpdateUserID`, `UpdateUserName`) VALUES (");
            sb.Append(string.Format("{0},", main.ActivityID));
            sb.Append("'" + EscapeSql(main.ActivityName) + "',");
            // Numbers and booleans are appended bare; only text columns are quoted and escaped.
            sb.Append(main.UserType + ", ");
            sb.Append(main.IsEnabled + ",");
            sb.Append("'" + EscapeSql(main.Remark) + "',");
            sb.Append("'" + EscapeSql(main.WeekDays) + "',");
            sb.Append("'" + EscapeSql(main.MonthDays) + "',");
            sb.Append("'" + main.SDate + "',");
            sb.Append("'" + main.EDate + "',");
            sb.Append("'" + EscapeSql(main.STime) + "',");
            sb.Append("'" + EscapeSql(main.ETime) + "',");
            sb.Append("'" + main.CreateTime + "',");
            sb.Append("'" + main.UpdateTime + "',");
            sb.Append(main.CreateUserID + ", ");
            sb.Append("'" + EscapeSql(main.CreateUserName) + "',");
            sb.Append(main.UpdateUserID + ", ");
            sb.Append("'" + EscapeSql(main.UpdateUserName) + "'");
            sb.Append(");  ");

            return sb.ToString();
        }
         //更新一个活动的明细SQL
        private string GetUpdateListActivitySql(jxc_good_bargainprice_list item)
         {
             // Updates only the editable terms of a detail row, keyed by its quoted ID. The goods,
             // batch, SalePrice and MemberPrice columns keep their stored values.
             return  string.Format(" UPDATE jxc_good_bargainprice_list SET IsEnabled = {0} , Remark = '{1}' , WeekDays = '{2}' , MonthDays = '{3}' , STime = '{4}' , ETime = '{5}', UpdateTime = '{6}',  UpdateUserID = {7} , UpdateUserName = '{8}' , BatchActivityPrice = {9} , UserType = {10} , MaxQty = {11} , MaxBuyQty = {12} , LimitDayBuy ={13} , LimitOrderQtyBuy = {14}  WHERE ID = '{15}' ;  ", item.IsEnabled, EscapeSql(item.Remark), EscapeSql(item.WeekDays), EscapeSql(item.MonthDays), EscapeSql(item.STime), EscapeSql(item.ETime), item.UpdateTime, item.UpdateUserID, EscapeSql(item.UpdateUserName), item.BatchActivityPrice, item.UserType, item.MaxQty, item.MaxBuyQty, item.LimitDayBuy, item.LimitOrderQtyBuy, EscapeSql(item.ID));
         }

         //生成一个活动的明细SQL
        private string GetInsertListActivitySql(jxc_good_bargainprice_list item)
         {
             StringBuilder sb = new StringBuilder();
             // The list has thirty-four columns, matched one-to-one by the appends that follow.
             // BatchID is stored here and is the key that GetBPList joins on.
             sb.Append(" INSERT INTO `jxc_good_bargainprice_list` (`ID`, `ActivityID`, `goodcode`, `GoodName`, `Style`, `BatchID`,`BatchNo`,`DoCode`, `SalePrice`, `MemberPrice`, `BatchActivityPrice`, `Factory`, `Unit`, `DoesType`, `UserType`, `MaxQty`, `MaxBuyQty`,`LimitDayBuy`,`LimitOrderQtyBuy`, `IsEnabled`, `WeekDays`, `MonthDays`, `UsefulDate`, `SDate`, `EDate`, `STime`, `ETime`, `Remark`, `CreateTime`, `UpdateTime`, `CreateUserID`, `CreateUserName`, `UpdateUserID`, `UpdateUserName`) VALUES ( ");
             // ID is supplied by the caller as text; this method does not generate it.
             sb.Append("'" + EscapeSql(item.ID) + "',");
             sb.Append(string.Format("{0},",item.ActivityID ));
             sb.Append("'" + EscapeSql(item.goodcode) + "',");
             sb.Append("'" + EscapeSql(item.GoodName) + "',");
             sb.Append("'" + EscapeSql(item.Style) + "',");
             sb.Append(string.Format("{0}," , item.BatchID  ));
             sb.Append("'" + EscapeSql(item.BatchNo) + "',");
             sb.Append("'" + EscapeSql(item.DoCode) + "',");
             sb.Append( string.Format("{0}," , item.SalePrice  ));
             sb.Append(string.Format("{0}," , item.MemberPrice  ));
             sb.Append( string.Format("{0}," , item.BatchActivityPrice  ));
             sb.Append("'" + EscapeSql(item.Factory) + "',");
             sb.Append("'" + EscapeSql(item.Unit) + "',");
             sb.Append("'" + EscapeSql(item.DoesType) + "',");
             sb.Append(string.Format("{0},",item.UserType ));
             sb.Append(string.Format("{0}," ,item.MaxQty  ));
             sb.Append(string.Format("{0}," ,item.MaxBuyQty  ));
             sb.Append(string.Format("{0}," , item.LimitDayBuy  ));
             sb.Append(string.Format("{0}," , item.LimitOrderQtyBuy  ));
             sb.Append(string.Format("{0}," , item.IsEnabled ));
             sb.Append("'" + EscapeSql(item.WeekDays) + "',");
             sb.Append("'" + EscapeSql(item.MonthDays) + "',");
             sb.Append(string.Format("'{0}'," , item.UsefulDate ));
             sb.Append(string.Format("'{0}'," , item.SDate ));
             sb.Append(string.Format("'{0}'," , item.EDate ));
             sb.Append("'" + EscapeSql(item.STime) + "',");
             sb.Append("'" + EscapeSql(item.ETime) + "',");
             sb.Append("'" + EscapeSql(item.Remark) + "',");
             sb.Append(string.Format("'{0}'," , item.CreateTime));
             sb.Append(string.Format("'{0}'," , item.UpdateTime ));
             sb.Append(string.Format("{0}," , item.CreateUserID ));
             sb.Append("'" + EscapeSql(item.CreateUserName) + "',");
             sb.Append(string.Format("{0}," , item.UpdateUserID  ));
             // The last value has no trailing comma before the closing parenthesis.
             sb.Append("'" + EscapeSql(item.UpdateUserName) + "'");
             sb.Append(");  ");
             return sb.ToString(); 
         }
   
        public bool CreateNewBPActivity(JXC_BusinessMM_BPMain main, List<jxc_good_bargainprice_list> list)
        {
            List<string> list_sql = new List<string>();
            // The header insert comes first, then each detail. ActivityID on the details is not
            // set here, so callers fill it with main.ActivityID beforehand, unlike in
            // UpdateBPActivity. An empty list inserts only the header.
            list_sql.Add(GetInsertMainActivitySql(main));

            foreach (jxc_good_bargainprice_list item in list)
            {
                list_sql.Add(GetInsertListActivitySql(item));
            }
            return DBHelper.ExecuteNonQueryTran(list_sql);
        }

        internal JXC_BusinessMM_BPMain Get(long id)
        {
            // Reads the full header row of one activity, which ReaderToModel maps onto
            // JXC_BusinessMM_BPMain.
            string sql = string.Format("select * from jxc_good_bargainprice_main where ActivityID={0}", id);
            return DBHelper.ReaderToModel<JXC_BusinessMM_BPMain>(sql);
        }

        internal DataTable GetList(DateTime start, DateTime end, string activityID, string keyword, string state, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Each detail row carries its activity's name from the joined header.
            sb.Append(" SELECT a.*,b.ActivityName ");
            sb.Append(" from jxc_good_bargainprice_list as a  ");
            sb.Append(" JOIN jxc_good_bargainprice_main as b on a.ActivityID=b.ActivityID  ");
            sb.Append(GetListQuery(start,end,activityID,keyword,state));

            // order is appended as raw SQL text, and only when it is not blank; without it, the
            // row order within a page is left to the database.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            // The paging clause from DataPage goes after ORDER BY, so sorting happens before the
            // page is cut.
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.GetDataTable(sb.ToString());
        }

        internal string GetListQuery(DateTime start, DateTime end, string activityID, string keyword, string state)
        {
            StringBuilder query = new StringBuilder();

            // Keeps detail rows whose whole span lies inside the window: SDate at or after start
            // and EDate at or before end.
            query.Append(string.Format(" where a.SDate>='{0}' and a.EDate<='{1}' ", start, end));
            if (!string.IsNullOrWhiteSpace(activityID))
            {
                activityID = EscapeSql(activityID);
                // This is a substring match, so activityID 12 also finds 120 and 312.
                query.Append(" and a.ActivityID like '%" + activityID + "%' ");
            }
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                keyword = EscapeSql(keyword);
                // One keyword is tried against the goods code, GoodName, DoCode and Factory.
                query.Append(" and ( a.goodcode like '%" + keyword + "%' or a.GoodName like '%" + keyword + "%' or a.DoCode like  '%" + keyword + "%' or a.Factory like '%" + keyword + "%' ) ");
            }
            // Only 1 or 0 filters by IsEnabled; any other state, blank included, returns both
            // enabled and disabled rows.
            if (state == "1" || state == "0")
            {
                query.Append(" and a.IsEnabled=" + state + " ");
            }
            return query.ToString();
        }

        internal int GetListCount(DateTime start, DateTime end, string activityID, string keyword, string state)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT count(1) ");
            sb.Append(" from jxc_good_bargainprice_list as a  ");
            sb.Append(" JOIN jxc_good_bargainprice_main as b on a.ActivityID=b.ActivityID  ");
            sb.Append(GetListQuery(start, end,activityID, keyword, state));
            // Appending an empty string turns a null scalar into an empty string. TryParse then
            // fails on it, and num stays 0.
            string count = DBHelper.ExecuteScalar(sb.ToString()) + "";
            if (count == null) { count = "0"; }
            int num = 0;
            int.TryParse(count, out num);
            return num;

        }
        //批次特价的主表查询
        public int GetCount(string query) {
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(ActivityID) from jxc_good_bargainprice_main ");
            // query is raw WHERE-clause text; when it is null or empty, every header is counted.
            if (!string.IsNullOrEmpty(query)) sb.Append(" where " + query);
            object obj = DBHelper.ExecuteScalar(sb.ToString().Trim());
            // Convert.ToInt32 unboxes the scalar count and gives 0 for null.
            return Convert.ToInt32(obj);
        }
        //批次特价的主表查询
        public List<JXC_BusinessMM_BPMain> GetMainList(string query)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ActivityID,ActivityName,UserType,IsEnabled,Remark,WeekDays,MonthDays,SDate,EDate,STime,ETime,CreateTime,UpdateTime,CreateUserID,CreateUserName,UpdateUserID,UpdateUserName ");
            sb.Append("  FROM jxc_good_bargainprice_main ");
            // Unlike in GetCount, query must not be null because Trim is called on it; a blank
            // query means no filter.
            if (!string.IsNullOrEmpty(query.Trim())) sb.Append(" where " + query);
            // Returns the highest ActivityID first.
            sb.Append(" order by ActivityID desc ");
            return DBHelper.ReaderToList<JXC_BusinessMM_BPMain>(sb.ToString().Trim());
        }

        /// <summary>
        /// Same columns and filter as the unpaged overload, but order is optional and the DataPage
        /// clause limits the result to one page.
        /// </summary>
        public List<JXC_BusinessMM_BPMain> GetMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ActivityID,ActivityName,UserType,IsEnabled,Remark,WeekDays,MonthDays,SDate,EDate,STime,ETime,CreateTime,UpdateTime,CreateUserID,CreateUserName,UpdateUserID,UpdateUserName ");
            sb.Append("  FROM jxc_good_bargainprice_main ");
            if (!string.IsNullOrEmpty(query.Trim())) sb.Append(" where " + query);
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_BusinessMM_BPMain>(sb.ToString().Trim());
        }
    }
}
