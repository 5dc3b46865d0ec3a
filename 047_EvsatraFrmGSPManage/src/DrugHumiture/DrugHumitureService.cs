/*
 * Reads and writes rows of jxc_gsp_temperaturedamp. Each row holds morning and afternoon
 * inspection times, temperature and damp readings, after-maintenance readings, maintenance notes,
 * standard values, a date, StorkroomNo and StorkroomName, and a MaintainPersonID. Every method
 * builds one SQL string in a StringBuilder and passes it to DBHelper, which runs it and returns
 * JXC_Gsp_TemperatureDamp objects, JXC_Gsp_TemperatureDampEx objects (which also carry UserName),
 * a DataSet, a count or a success flag. Methods that work on one row bind RecordID or model values
 * as ?-named parameters. The count, list and DataSet methods paste caller-written where and
 * order-by text straight into the statement and bind no parameters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.GSPManage.DrugHumiture
{
    /// <summary>
    /// The class has no fields, so no call depends on an earlier one and the methods can be called
    /// in any order.
    /// </summary>
    public class DrugHumitureService
    { 
        
        /// <summary>
        /// Returns the single row whose RecordID matches, selecting RecordID plus the same eighteen
        /// columns that Add writes.
        /// </summary>
        public JXC_Gsp_TemperatureDamp GetModel(int RecordID)
        {
            StringBuilder strSql = new StringBuilder();
            // Columns are named one by one rather than with *, so a new table column reaches
            // callers only if it is added here and to every other select list in the class.
            strSql.Append("select RecordID, morningMaintain, afterMorningMaintainTem, afterMorningMaintainDamp, afternoonInspectTime, afternoonTemperature, afternoonDamp, afternoonMaintain, afterAfternoonMaintainTem, afterAfternoonMaintainDamp, MaintainPersonID, StorkroomNo, StorkroomName, Date, standardTemperature, standardDamp, morningInspectTime, morningTemperature, morningDamp  ");
			strSql.Append("  from jxc_gsp_temperaturedamp ");
			strSql.Append(" where RecordID=?RecordID  ");
			// RecordID is bound as an Int32 parameter; its name must match the ?RecordID
			// placeholder in the where clause above.
			DbParameter[] parameters=
                {
                    DBFactory.CreateParameter("?RecordID",DbType.Int32,RecordID)
			
            };
            // Trim removes the trailing spaces that each Append leaves before the text goes to
            // DBHelper.
            return DBHelper.ReaderToModel<JXC_Gsp_TemperatureDamp>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }



        /// <summary>
        /// 获得数据总数
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) counts every row that passes the filter; with no filter it counts the whole
            // table.
            strSql.Append("select count(1) from jxc_gsp_temperaturedamp ");
            // Only a null or empty string skips the where clause. A whitespace-only string is
            // still appended after "where", whereas the GetList overloads trim before testing.
            if (!string.IsNullOrEmpty(query))
            {
                // The query must be a bare condition without the word where, e.g.
                // "StorkroomNo='01'" becomes "select count(1) from jxc_gsp_temperaturedamp  where
                // StorkroomNo='01'".
                strSql.Append(" where " + query);
            }
            // No parameters are passed, so any value in the filter must already be written into
            // the query text.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            // Convert.ToInt32 accepts whichever numeric type the provider returns for count(1).
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(JXC_Gsp_TemperatureDamp model)
        {
            // RecordID is absent from both the column list and the values list, so model.RecordID
            // is ignored and the new row gets whatever RecordID the table supplies.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_gsp_temperaturedamp(");
            // This column list and the placeholder list two lines down must stay in the same order
            // and the same length, because the values line pairs with it position by position.
            strSql.Append("morningMaintain,afterMorningMaintainTem,afterMorningMaintainDamp,afternoonInspectTime,afternoonTemperature,afternoonDamp,afternoonMaintain,afterAfternoonMaintainTem,afterAfternoonMaintainDamp,MaintainPersonID,StorkroomNo,StorkroomName,Date,standardTemperature,standardDamp,morningInspectTime,morningTemperature,morningDamp");
            strSql.Append(") values (");
            strSql.Append("?morningMaintain,?afterMorningMaintainTem,?afterMorningMaintainDamp,?afternoonInspectTime,?afternoonTemperature,?afternoonDamp,?afternoonMaintain,?afterAfternoonMaintainTem,?afterAfternoonMaintainDamp,?MaintainPersonID,?StorkroomNo,?StorkroomName,?Date,?standardTemperature,?standardDamp,?morningInspectTime,?morningTemperature,?morningDamp");
            strSql.Append(") ");
            // String parameters carry a size: 500 for the two maintenance texts, 30 for
            // StorkroomNo and 100 for the rest. DateTime and Int32 parameters are given no size.
            DbParameter[] parameters =
            {
                DBFactory.CreateParameter("?morningMaintain", DbType.String,500,model.morningMaintain),
                DBFactory.CreateParameter("?afterMorningMaintainTem", DbType.String,100,model.afterMorningMaintainTem),
                DBFactory.CreateParameter("?afterMorningMaintainDamp", DbType.String,100,model.afterMorningMaintainDamp),
                DBFactory.CreateParameter("?afternoonInspectTime", DbType.DateTime,model.afternoonInspectTime),
                DBFactory.CreateParameter("?afternoonTemperature", DbType.String,100,model.afternoonTemperature),
                DBFactory.CreateParameter("?afternoonDamp", DbType.String,100,model.afternoonDamp),
                DBFactory.CreateParameter("?afternoonMaintain", DbType.String,500,model.afternoonMaintain),
                DBFactory.CreateParameter("?afterAfternoonMaintainTem", DbType.String,100,model.afterAfternoonMaintainTem),
                DBFactory.CreateParameter("?afterAfternoonMaintainDamp", DbType.String,100,model.afterAfternoonMaintainDamp),
                DBFactory.CreateParameter("?MaintainPersonID", DbType.Int32,model.MaintainPersonID),
                DBFactory.CreateParameter("?StorkroomNo", DbType.String,30,model.StorkroomNo),
                DBFactory.CreateParameter("?StorkroomName", DbType.String,100,model.StorkroomName),
                DBFactory.CreateParameter("?Date", DbType.DateTime,model.Date),
                DBFactory.CreateParameter("?standardTemperature", DbType.String,100,model.standardTemperature),
                DBFactory.CreateParameter("?standardDamp", DbType.String,100,model.standardDamp),
                DBFactory.CreateParameter("?morningInspectTime", DbType.DateTime,model.morningInspectTime),
                DBFactory.CreateParameter("?morningTemperature", DbType.String,100,model.morningTemperature),
                DBFactory.CreateParameter("?morningDamp", DbType.String,100,model.morningDamp)
			
            };

            // ExecuteNonQuery returns the number of affected rows, so a one-row insert yields 1
            // and the method returns true.
            int row = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return row > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(JXC_Gsp_TemperatureDamp model)
        {
            // Overwrites all eighteen data columns of the row matched by model.RecordID. A
            // property the caller did not fill writes whatever value it holds over the stored
            // value, so load the row with GetModel, change it, then pass it back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_gsp_temperaturedamp set ");
            strSql.Append(" morningMaintain = ?morningMaintain , ");
            strSql.Append(" afterMorningMaintainTem = ?afterMorningMaintainTem , ");
            strSql.Append(" afterMorningMaintainDamp = ?afterMorningMaintainDamp , ");
            strSql.Append(" afternoonInspectTime = ?afternoonInspectTime , ");
            strSql.Append(" afternoonTemperature = ?afternoonTemperature , ");
            strSql.Append(" afternoonDamp = ?afternoonDamp , ");
            strSql.Append(" afternoonMaintain = ?afternoonMaintain , ");
            strSql.Append(" afterAfternoonMaintainTem = ?afterAfternoonMaintainTem , ");
            strSql.Append(" afterAfternoonMaintainDamp = ?afterAfternoonMaintainDamp , ");
            strSql.Append(" MaintainPersonID = ?MaintainPersonID , ");
            strSql.Append(" StorkroomNo = ?StorkroomNo , ");
            strSql.Append(" StorkroomName = ?StorkroomName , ");
            strSql.Append(" Date = ?Date , ");
            strSql.Append(" standardTemperature = ?standardTemperature , ");
            strSql.Append(" standardDamp = ?standardDamp , ");
            strSql.Append(" morningInspectTime = ?morningInspectTime , ");
            strSql.Append(" morningTemperature = ?morningTemperature , ");
            // This last assignment has no trailing comma; when adding a column after it, add the
            // comma here.
            strSql.Append(" morningDamp = ?morningDamp  ");
            // The where clause limits the update to one RecordID; without it every row in the
            // table would be overwritten.
            strSql.Append(" where RecordID=?RecordID  ");
            // The parameters match Add's in type and size, plus ?RecordID for the where clause.
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?RecordID",DbType.Int32,model.RecordID),
                    DBFactory.CreateParameter("?morningMaintain",DbType.String,500,model.morningMaintain),
                    DBFactory.CreateParameter("?afterMorningMaintainTem",DbType.String,100,model.afterMorningMaintainTem),
                    DBFactory.CreateParameter("?afterMorningMaintainDamp",DbType.String,100,model.afterMorningMaintainDamp),
                    DBFactory.CreateParameter("?afternoonInspectTime",DbType.DateTime,model.afternoonInspectTime),
                    DBFactory.CreateParameter("?afternoonTemperature",DbType.String,100,model.afternoonTemperature),
                    DBFactory.CreateParameter("?afternoonDamp",DbType.String,100,model.afternoonDamp),
                    DBFactory.CreateParameter("?afternoonMaintain",DbType.String,500,model.afternoonMaintain),
                    DBFactory.CreateParameter("?afterAfternoonMaintainTem",DbType.String,100,model.afterAfternoonMaintainTem),
                    DBFactory.CreateParameter("?afterAfternoonMaintainDamp",DbType.String,100,model.afterAfternoonMaintainDamp),
                    DBFactory.CreateParameter("?MaintainPersonID",DbType.Int32,model.MaintainPersonID),
                    DBFactory.CreateParameter("?StorkroomNo",DbType.String,30,model.StorkroomNo),
                    DBFactory.CreateParameter("?StorkroomName",DbType.String,100,model.StorkroomName),
                    DBFactory.CreateParameter("?Date",DbType.DateTime,model.Date),
                    DBFactory.CreateParameter("?standardTemperature",DbType.String,100,model.standardTemperature),
                    DBFactory.CreateParameter("?standardDamp",DbType.String,100,model.standardDamp),
                    DBFactory.CreateParameter("?morningInspectTime",DbType.DateTime,model.morningInspectTime),
                    DBFactory.CreateParameter("?morningTemperature",DbType.String,100,model.morningTemperature),
                    DBFactory.CreateParameter("?morningDamp",DbType.String,100,model.morningDamp)
			
            };

            int row = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // Returns false when no row carries model.RecordID, because zero rows are affected.
            return row > 0;
        }
        
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int RecordID)
        {
            // Removes the row with the given RecordID. The result is false when no such row
            // exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_gsp_temperaturedamp ");
            strSql.Append(" where RecordID=?RecordID  ");
            DbParameter[] parameters=
                {
                    DBFactory.CreateParameter("?RecordID",DbType.Int32,RecordID)
			
            };

            // The where clause limits the delete to one row; without it the whole table would be
            // emptied.
            int row = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return row > 0;
        }
        

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<JXC_Gsp_TemperatureDamp> GetList(string query, string order)
        {
            // Returns every matching row in one unpaged list of base entities.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select RecordID, morningMaintain, afterMorningMaintainTem, afterMorningMaintainDamp, afternoonInspectTime, afternoonTemperature, afternoonDamp, afternoonMaintain, afterAfternoonMaintainTem, afterAfternoonMaintainDamp, MaintainPersonID, StorkroomNo, StorkroomName, Date, standardTemperature, standardDamp, morningInspectTime, morningTemperature, morningDamp  ");
			strSql.Append("  from jxc_gsp_temperaturedamp ");
            // The null check runs before Trim, so null, empty and whitespace-only filters all skip
            // the where clause without throwing.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // The query text is appended verbatim and must be a bare condition, e.g.
                // "MaintainPersonID=3".
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The order text is appended verbatim, e.g. "Date desc" gives "order by Date
                // desc". With none, rows come back in whatever order the database returns.
                strSql.Append(" order by " + order);
            }
            // Passes null for parameters, since all filter values are inside the query text.
            return DBHelper.ReaderToList<JXC_Gsp_TemperatureDamp>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<JXC_Gsp_TemperatureDamp> GetList(string query,int pageIndex,int pageSize, string order)
        {
            // Builds the same statement as the unpaged overload, then appends a paging clause at
            // the very end.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select RecordID, morningMaintain, afterMorningMaintainTem, afterMorningMaintainDamp, afternoonInspectTime, afternoonTemperature, afternoonDamp, afternoonMaintain, afterAfternoonMaintainTem, afterAfternoonMaintainDamp, MaintainPersonID, StorkroomNo, StorkroomName, Date, standardTemperature, standardDamp, morningInspectTime, morningTemperature, morningDamp  ");
            strSql.Append("  from jxc_gsp_temperaturedamp ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The text from ExcuteDataSql.DataPage goes after the order by, so pages are cut from
            // the sorted rows. Without an order, which rows land on a given page is not fixed
            // between calls.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Gsp_TemperatureDamp>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<JXC_Gsp_TemperatureDampEx> GetList(string query, string order,bool getUserName)
        {
            // Returns JXC_Gsp_TemperatureDampEx, which adds UserName to the base columns.
            StringBuilder strSql = new StringBuilder();

            // getUserName picks between a join that fetches the real UserName and a plain select
            // that fills UserName with an empty string. Both branches return the same column
            // names, so one entity type maps either result.
            if (getUserName)
            {
                // In this branch the caller's query and order text follow a two-table join, so
                // they can use the aliases jgt and jsu, e.g. "jgt.Date desc".
                strSql.Append("select jgt.RecordID, jgt.morningMaintain, jgt.afterMorningMaintainTem, jgt.afterMorningMaintainDamp, jgt.afternoonInspectTime, jgt.afternoonTemperature, jgt.afternoonDamp, jgt.afternoonMaintain, jgt.afterAfternoonMaintainTem, jgt.afterAfternoonMaintainDamp, jgt.MaintainPersonID, jgt.StorkroomNo, jgt.StorkroomName, jgt.Date, jgt.standardTemperature, jgt.standardDamp, jgt.morningInspectTime, jgt.morningTemperature, jgt.morningDamp,jsu.UserName ");
                // The left join keeps records whose MaintainPersonID has no matching
                // JXC_S_User.ID. Their UserName comes back null rather than the row being dropped.
                strSql.Append("  from JXC_Gsp_TemperatureDamp jgt left join JXC_S_User jsu ");
                strSql.Append("  on jgt.MaintainPersonID = jsu.ID ");
            }
            else
            {
                // The constant '' UserName keeps the column set identical to the join branch
                // without touching JXC_S_User.
                strSql.Append("select '' UserName, RecordID, morningMaintain, afterMorningMaintainTem, afterMorningMaintainDamp, afternoonInspectTime, afternoonTemperature, afternoonDamp, afternoonMaintain, afterAfternoonMaintainTem, afterAfternoonMaintainDamp, MaintainPersonID, StorkroomNo, StorkroomName, Date, standardTemperature, standardDamp, morningInspectTime, morningTemperature, morningDamp  ");
                strSql.Append("  from JXC_Gsp_TemperatureDamp ");
            }
            
            // As in the base overloads, null, empty or whitespace filters add no where clause.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Maps each row into JXC_Gsp_TemperatureDampEx, including UserName from either branch.
            return DBHelper.ReaderToList<JXC_Gsp_TemperatureDampEx>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<JXC_Gsp_TemperatureDampEx> GetList(string query, int pageIndex, int pageSize, string order,bool getUserName)
        {
            // Paged form of the Ex list: it uses the same two branches on getUserName, then a
            // paging clause.
            StringBuilder strSql = new StringBuilder();

            if (getUserName)
            {
                strSql.Append("select jgt.RecordID, jgt.morningMaintain, jgt.afterMorningMaintainTem, jgt.afterMorningMaintainDamp, jgt.afternoonInspectTime, jgt.afternoonTemperature, jgt.afternoonDamp, jgt.afternoonMaintain, jgt.afterAfternoonMaintainTem, jgt.afterAfternoonMaintainDamp, jgt.MaintainPersonID, jgt.StorkroomNo, jgt.StorkroomName, jgt.Date, jgt.standardTemperature, jgt.standardDamp, jgt.morningInspectTime, jgt.morningTemperature, jgt.morningDamp,jsu.UserName ");
                strSql.Append("  from JXC_Gsp_TemperatureDamp jgt left join JXC_S_User jsu ");
                strSql.Append("  on jgt.MaintainPersonID = jsu.ID ");
            }
            else
            {
                strSql.Append("select '' UserName, RecordID, morningMaintain, afterMorningMaintainTem, afterMorningMaintainDamp, afternoonInspectTime, afternoonTemperature, afternoonDamp, afternoonMaintain, afterAfternoonMaintainTem, afterAfternoonMaintainDamp, MaintainPersonID, StorkroomNo, StorkroomName, Date, standardTemperature, standardDamp, morningInspectTime, morningTemperature, morningDamp  ");
                strSql.Append("  from JXC_Gsp_TemperatureDamp ");
            }
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The extra trailing space keeps the order text apart from the paging clause
                // appended next.
                strSql.Append(" order by " + order + " ");
            }
            // Paging is appended last, after the where and order by, so it applies to the filtered
            // and sorted rows.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Gsp_TemperatureDampEx>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Builds exactly the statement of the unpaged Ex GetList but returns a DataSet instead of
        /// mapped objects, so its column names are the SQL names.
        /// </summary>
        public DataSet getDataSet(string query, string order, bool getUserName)
        {
            StringBuilder strSql = new StringBuilder();

            // With getUserName true, UserName comes from JXC_S_User through the left join;
            // otherwise it is an empty string column.
            if (getUserName)
            {
                strSql.Append("select jgt.RecordID, jgt.morningMaintain, jgt.afterMorningMaintainTem, jgt.afterMorningMaintainDamp, jgt.afternoonInspectTime, jgt.afternoonTemperature, jgt.afternoonDamp, jgt.afternoonMaintain, jgt.afterAfternoonMaintainTem, jgt.afterAfternoonMaintainDamp, jgt.MaintainPersonID, jgt.StorkroomNo, jgt.StorkroomName, jgt.Date, jgt.standardTemperature, jgt.standardDamp, jgt.morningInspectTime, jgt.morningTemperature, jgt.morningDamp,jsu.UserName ");
                strSql.Append("  from JXC_Gsp_TemperatureDamp jgt left join JXC_S_User jsu ");
                strSql.Append("  on jgt.MaintainPersonID = jsu.ID ");
            }
            else
            {
                strSql.Append("select '' UserName, RecordID, morningMaintain, afterMorningMaintainTem, afterMorningMaintainDamp, afternoonInspectTime, afternoonTemperature, afternoonDamp, afternoonMaintain, afterAfternoonMaintainTem, afterAfternoonMaintainDamp, MaintainPersonID, StorkroomNo, StorkroomName, Date, standardTemperature, standardDamp, morningInspectTime, morningTemperature, morningDamp  ");
                strSql.Append("  from JXC_Gsp_TemperatureDamp ");
            }

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // GetDataSet receives no parameters, since all filter values are part of the query
            // text.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Reads from View_JXC_GSP_temperaturedamp instead of the table. The view already exposes
        /// UserName and UserID, so no join or getUserName switch is needed here.
        /// </summary>
        public DataSet getDataSetByReport(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();

            // This list adds UserID, which the other selects lack, so filters and sort orders here
            // can use UserID and UserName directly, e.g. "UserID=5".
            strSql.Append("select RecordID, morningMaintain, afterMorningMaintainTem, afterMorningMaintainDamp, afternoonInspectTime, afternoonTemperature, afternoonDamp, afternoonMaintain, afterAfternoonMaintainTem, afterAfternoonMaintainDamp, MaintainPersonID, StorkroomNo, StorkroomName, Date, standardTemperature, standardDamp, morningInspectTime, morningTemperature, morningDamp,UserName,UserID  ");
            strSql.Append("  from View_JXC_GSP_temperaturedamp ");

            // Filter and sort handling matches the other list methods: null, empty or whitespace
            // values are skipped and anything else is appended verbatim.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Returns the raw DataSet unpaged, so every matching row in the view comes back.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
    }
}
