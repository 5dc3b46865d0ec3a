/*
 * Supplies the data for the shift-handover screen and runs every query through DBHelper. It reads
 * login and shift-duty rows and lists one operator's sales and approved returns between two times,
 * with return quantities and amounts negated. It totals cash payments, non-cash payments and
 * returns, and those totals match the TotalCash, TotalCard and TotalRtnIn columns that
 * UpdateShiftDuty writes when it closes a shift. Each paged query appends ExcuteDataSql.DataPage
 * after its order clause and has a count method beside it. Times arrive as strings and are parsed
 * with Convert.ToDateTime, and the print-template lookups sit at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.AppSale.ChangeShifts
{
    /// <summary>
    /// 交班
    /// </summary>
    public class frmChangeShiftsService
    {
        /// <summary>
        /// 获得登录记录
        /// </summary>
        /// <returns></returns>
        public List<JXC_S_Login> GetListLogin(string query, string order)
        {
            // The where and order fragments are raw SQL text appended as given, so any values must
            // already be written inside the query string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, OperID, CashID, LoginType, LoginDate, ExitDate  ");
            strSql.Append("  from JXC_S_Login ");
            // A null, empty or whitespace-only query leaves out the where clause and every login
            // row is returned; for example, query "OperID=5" produces "... from JXC_S_Login  where
            // OperID=5".
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // No parameters are passed, because the whole filter travels inside the query text;
            // ReaderToList maps each selected column onto JXC_S_Login.
            return DBHelper.ReaderToList<JXC_S_Login>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获得排班表
        /// </summary>
        public List<JXC_Trd_ShiftDuty> GetListShift(string query, string order)
        {
            // Follows the same rules as GetListLogin: the query and order fragments are optional
            // raw SQL and no parameters are used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, RecordDate, OperID, CashID, LoginID, TotalCard, TotalCash, TotalAmt, BeginDate, EndDate, ChangeShiftsType  ");
            strSql.Append("  from JXC_Trd_ShiftDuty ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_ShiftDuty>(strSql.ToString().Trim(),CommandType.Text, null);
        }
        
        /// <summary>
        /// 获得销售的详情表
        /// </summary>
        /// <param name="operID"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetOperationDetail(int operID,int pageSize,int pageIndex,string startTime,string endTime,string order)
        {
            // This is the paged form of the sales and returns listing for one operator; the
            // overload without paging builds the same SQL without the page clause.
            StringBuilder strSql = new StringBuilder();
            // Sale rows are tagged Type 1 and keep their Quantity and Payment as stored; the left
            // join keeps a sale whose SellerID matches no user, with a null OperationName.
            strSql.Append("select SellerID as SalerId,jxc_s_user.UserName as OperationName,SaleNo as OddNo,GoodName ,Quantity as Count,Price,Payment as Amount,TrdTime as OperationTime ,1 as Type,Unit,Factory,Style,BatchNo,GoodCode,MftDate,GoodType,UsefulDate");
            strSql.Append("  from jxc_trd_salelist left JOIN jxc_s_user on jxc_trd_salelist.SellerID=jxc_s_user.ID ");
            // Both bounds are strict, so a sale stamped exactly at startTime or endTime is left
            // out.
            strSql.Append(" where OperID=?OperID and TrdTime> ?StartTime and TrdTime < ?EndTime ");
            // UNION, rather than UNION ALL, drops rows that are identical in every selected
            // column, so two identical detail lines appear only once.
            strSql.Append(" UNION ");
            // Return rows are tagged Type 2, and Quantity and TotalAmt are negated with 0- so that
            // sales and returns can be summed together; for example, a returned line of quantity 3
            // and total 30 shows Count -3 and Amount -30.
            strSql.Append("select jxc_trd_rtninmain.OperID as SalerId,jxc_trd_rtninmain.OperName as OperationName,jxc_trd_rtninlist.RtnNo as OddNo,GoodName,0-Quantity as Count,Price,0-jxc_trd_rtninlist.TotalAmt as Amount,jxc_trd_rtninlist.RtnTime as OperationTime,2 as Type,jxc_trd_rtninlist.Unit as Unit,Factory,Style,BatchNo,GoodCode,MftDate,GoodType,UsefulDate ");
            strSql.Append("  from jxc_trd_rtninlist inner join jxc_trd_rtninmain on jxc_trd_rtninlist.RtnNo=jxc_trd_rtninmain.RtnNo ");
            // Returns are filtered on ChkState=1 and on AdjSubmitTime, while the time they show as
            // OperationTime is RtnTime, so a return can appear here even if its RtnTime falls
            // outside the window.
            strSql.Append(" where OperID=?OperID and jxc_trd_rtninlist.ChkState=1 and jxc_trd_rtninlist.AdjSubmitTime> ?StartTime and  jxc_trd_rtninlist.AdjSubmitTime< ?EndTime   ");
            // The order text comes after the whole UNION, so it sorts the combined rows.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The page clause is appended after the order clause, so the page is cut from rows
            // already sorted; pageIndex is passed before pageSize.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            // Convert.ToDateTime parses with the current culture, throws FormatException on
            // unreadable text and turns a null string into DateTime.MinValue; both halves of the
            // union share these three parameters.
            DbParameter[] parameters = {
                                           DBFactory.CreateParameter("?OperID",DbType.Int32,operID),
                                           DBFactory.CreateParameter("?StartTime",DbType.DateTime,Convert.ToDateTime(startTime)),
                                           DBFactory.CreateParameter("?EndTime",DbType.DateTime,Convert.ToDateTime(endTime))
                                       };

            return DBHelper.GetDataSet(strSql.ToString().Trim(),  CommandType.Text, parameters);
        }


        /// <summary>
        /// 获得销售的详情表
        /// </summary>
        /// <param name="operID"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetOperationDetail(int operID,  string startTime, string endTime, string order)
        {
            // This overload is the same as the paged one without the page clause, so it returns
            // every matching row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SellerID as SalerId,jxc_s_user.UserName as OperationName,SaleNo as OddNo,GoodName ,Quantity as Count,Price,Payment as Amount,TrdTime as OperationTime ,1 as Type,Unit,Factory,Style,BatchNo,GoodCode,MftDate,GoodType,UsefulDate");
            strSql.Append("  from jxc_trd_salelist left JOIN jxc_s_user on jxc_trd_salelist.SellerID=jxc_s_user.ID ");
            strSql.Append(" where OperID=?OperID and TrdTime> ?StartTime and TrdTime < ?EndTime ");
            strSql.Append(" UNION ");
            strSql.Append("select jxc_trd_rtninmain.OperID as SalerId,jxc_trd_rtninmain.OperName as OperationName,jxc_trd_rtninlist.RtnNo as OddNo,GoodName,0-Quantity as Count,Price,0-jxc_trd_rtninlist.TotalAmt as Amount,jxc_trd_rtninlist.RtnTime as OperationTime,2 as Type,jxc_trd_rtninlist.Unit as Unit,Factory,Style,BatchNo,GoodCode,MftDate,GoodType,UsefulDate");
            strSql.Append("  from jxc_trd_rtninlist inner join jxc_trd_rtninmain on jxc_trd_rtninlist.RtnNo=jxc_trd_rtninmain.RtnNo ");
            strSql.Append(" where OperID=?OperID and jxc_trd_rtninlist.ChkState=1 and jxc_trd_rtninlist.AdjSubmitTime> ?StartTime and  jxc_trd_rtninlist.AdjSubmitTime< ?EndTime   ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            DbParameter[] parameters = {
                                           DBFactory.CreateParameter("?OperID",DbType.Int32,operID),
                                           DBFactory.CreateParameter("?StartTime",DbType.DateTime,Convert.ToDateTime(startTime)),
                                           DBFactory.CreateParameter("?EndTime",DbType.DateTime,Convert.ToDateTime(endTime))
                                       };

            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获得销售详情的记录数
        /// </summary>
        /// <param name="operID"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public int GetOperationDetailCount(int operID,  string startTime, string endTime)
        {
            // The count comes from running the full union and counting the returned rows in
            // memory, not from a SQL count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SellerID as SalerId,jxc_s_user.UserName as OperationName,SaleNo as OddNo,GoodName ,Quantity as Count,Price,Payment as Amount,TrdTime as OperationTime  ");
            strSql.Append("  from jxc_trd_salelist left JOIN jxc_s_user on jxc_trd_salelist.SellerID=jxc_s_user.ID ");
            strSql.Append(" where OperID=?OperID and TrdTime> ?StartTime and TrdTime < ?EndTime ");
            strSql.Append(" UNION ");
            // This return half selects SManID and SManName, values that are not negated, and only
            // eight columns, so UNION removes duplicates over these columns rather than over the
            // columns of the listing.
            strSql.Append("select jxc_trd_rtninmain.SManID as SalerId,jxc_trd_rtninmain.SManName as OperationName,jxc_trd_rtninlist.RtnNo as OddNo,GoodName,Quantity as Count,Price,jxc_trd_rtninlist.TotalAmt as Amount,jxc_trd_rtninlist.RtnTime as OperationTime  ");
            strSql.Append("  from jxc_trd_rtninlist inner join jxc_trd_rtninmain on jxc_trd_rtninlist.RtnNo=jxc_trd_rtninmain.RtnNo ");
            strSql.Append(" where OperID=?OperID and jxc_trd_rtninlist.ChkState=1 and jxc_trd_rtninlist.AdjSubmitTime> ?StartTime and  jxc_trd_rtninlist.AdjSubmitTime< ?EndTime ");
            DbParameter[] parameters = {
                                           DBFactory.CreateParameter("?OperID",DbType.Int32,operID),
                                           DBFactory.CreateParameter("?StartTime",DbType.DateTime,Convert.ToDateTime(startTime)),
                                           DBFactory.CreateParameter("?EndTime",DbType.DateTime,Convert.ToDateTime(endTime))
                                       };
            DataSet ds= DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, parameters);
            // The result is the number of rows in the first table of the DataSet.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        ///销售的现金总数 
        /// </summary>
        /// <param name="operID"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="CashID"></param>
        /// <returns></returns>
        public decimal GetSaleAmount(int operID, string startTime, string endTime,int CashID)
        {
            // Sums the payment amounts coded 'RMB' for one operator and one CashID within the open
            // time window.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(PayAmt)  ");
            strSql.Append("  from jxc_trd_salepay ");
            strSql.Append(" where OperID=?OperID and CashID=?CashID and PayTime> ?StartTime and PayTime < ?EndTime and PayCode='RMB' ");
            DbParameter[] parameters = {
                                           DBFactory.CreateParameter("?OperID",DbType.Int32,operID),
                                           DBFactory.CreateParameter("?StartTime",DbType.DateTime,Convert.ToDateTime(startTime)),
                                           DBFactory.CreateParameter("?EndTime",DbType.DateTime,Convert.ToDateTime(endTime)),
                                           DBFactory.CreateParameter("?CashID",DbType.Int32,CashID)
                                       };

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            // SUM over no rows yields NULL, which arrives as DBNull and is turned into 0 before
            // the conversion.
            return Convert.ToDecimal(obj == DBNull.Value ? 0 : obj);
        }

        /// <summary>
        /// 退入的现金
        /// </summary>
        /// <param name="operID"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public decimal GetRtnInAmount(int operID, string startTime, string endTime)
        {
            // Sums approved returns (ChkState=1) by AdjSubmitTime for the operator; unlike the
            // payment totals, this has no CashID filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(TotalAmt)  ");
            strSql.Append("  from jxc_trd_rtninmain ");
            strSql.Append(" where OperID=?OperID and ChkState=1 and AdjSubmitTime> ?StartTime and AdjSubmitTime < ?EndTime ");
            DbParameter[] parameters = {
                                           DBFactory.CreateParameter("?OperID",DbType.Int32,operID),
                                           DBFactory.CreateParameter("?StartTime",DbType.DateTime,Convert.ToDateTime(startTime)),
                                           DBFactory.CreateParameter("?EndTime",DbType.DateTime,Convert.ToDateTime(endTime))
                                       };

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            return Convert.ToDecimal(obj == DBNull.Value ? 0 : obj);
        }
        /// <summary>
        ///其他刷卡的金额
        /// </summary>
        /// <param name="operID"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="CashID"></param>
        /// <returns></returns>
        public decimal GetCardAmount(int operID, string startTime, string endTime,int CashID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(PayAmt)  ");
            strSql.Append("  from jxc_trd_salepay ");
            // PayCode!='RMB' is the complement of the cash total, but rows whose PayCode is NULL
            // satisfy neither condition under SQL comparison rules, so they fall into neither
            // total.
            strSql.Append(" where OperID=?OperID and CashID=?CashID and PayTime> ?StartTime and PayTime < ?EndTime and PayCode!='RMB' ");
            DbParameter[] parameters = {
                                           DBFactory.CreateParameter("?OperID",DbType.Int32,operID),
                                           DBFactory.CreateParameter("?StartTime",DbType.DateTime,Convert.ToDateTime(startTime)),
                                           DBFactory.CreateParameter("?EndTime",DbType.DateTime,Convert.ToDateTime(endTime)),
                                           DBFactory.CreateParameter("?CashID",DbType.Int32,CashID)
                                       };

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            // As with the cash total, an empty match gives DBNull, which is returned as 0.
            return Convert.ToDecimal(obj == DBNull.Value ? 0 : obj);
        }

        /// <summary>
        /// 更新排班表---交班
        /// </summary>
        public bool UpdateShiftDuty(JXC_Trd_ShiftDuty duty)
        {
            StringBuilder strSql = new StringBuilder();
            // ChangeShiftsType is always set to 1 here, whatever the entity holds; RecordDate,
            // BeginDate and LoginID are not touched.
            strSql.Append("update JXC_Trd_ShiftDuty  set OperID=?OperID, CashID=?CashID ,TotalCard=?TotalCard ,TotalCash=?TotalCash,TotalAmt=?TotalAmt,EndDate=?EndDate,ChangeShiftsType=1,TotalRtnIn=?TotalRtnIn ,ShiftAmount=?ShiftAmount,ChangeAmount=?ChangeAmount,DifReason=?DifReason");
            strSql.Append(" where ID=?ID ");
            // The parameters are listed in a different order from the placeholders and are tied to
            // them by name; DifReason is given no size.
            DbParameter[] parameters = {  
                                         DBFactory.CreateParameter("?CashID",DbType.Int32,duty.CashID),
                                         DBFactory.CreateParameter("?OperID",DbType.Int32,duty.OperID),
                                         DBFactory.CreateParameter("?TotalCard",DbType.Decimal,duty.TotalCard),
                                         DBFactory.CreateParameter("?TotalCash",DbType.Decimal,duty.TotalCash),
                                         DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,duty.TotalAmt),
                                         DBFactory.CreateParameter("?EndDate",DbType.DateTime,new CommonService().GetNow()),
                                         DBFactory.CreateParameter("?ID",DbType.Int32,duty.ID),
                                         DBFactory.CreateParameter("?TotalRtnIn" ,DbType.Decimal ,duty.TotalRtnIn ),
                                         DBFactory.CreateParameter("?ShiftAmount",DbType.Decimal ,duty.ShiftAmount),
                                         DBFactory.CreateParameter("?ChangeAmount",DbType.Decimal,duty.ChangeAmount),
                                         DBFactory.CreateParameter("?DifReason",DbType.String,duty.DifReason)
                                       
                                       };
            int ret = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // Returns true when at least one row with that ID was updated, and false when no row
            // matched.
            return ret > 0;
        }

        /// <summary>
        /// 获得排班表---分页、排序
        /// </summary>
        public DataSet GetListShift(string query, int pageSize, int pageIndex, string order)
        {
            // The paged shift list joins the user name under the alias OpreationName; the left
            // join keeps shifts whose OperID has no user row, with a null name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JXC_Trd_ShiftDuty.ID, RecordDate, OperID,jxc_s_user.UserName as OpreationName, CashID, LoginID, TotalCard, TotalCash, TotalAmt, BeginDate, EndDate, ChangeShiftsType,TotalRtnIn,ShiftAmount,ChangeAmount,DifReason  ");
            strSql.Append("  from JXC_Trd_ShiftDuty  left join jxc_s_user on JXC_Trd_ShiftDuty.OperID=jxc_s_user.ID");
            // A query fragment may need table-qualified names, such as JXC_Trd_ShiftDuty.ID, where
            // a column exists in both joined tables.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // As in the operation detail, the page clause follows the order clause.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex,pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        } /// <summary>
        /// 获得排班表---记录数
        /// </summary>
        public int GetListShiftCount(string query,string order)
        {
            // Uses the same from and where text as the paged list, so the count matches the rows
            // the pages are drawn from; the order argument is accepted but not used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) ");
            strSql.Append("  from JXC_Trd_ShiftDuty  left join jxc_s_user on JXC_Trd_ShiftDuty.OperID=jxc_s_user.ID");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // count(*) always returns one row, so ExecuteScalar yields a number that
            // Convert.ToInt32 turns into the total.
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null));
        }
        /// <summary>
        /// 按支付方式及单据汇总收款
        /// </summary>
        public  DataSet  GetCashAmt(int operID, string startTime, string endTime, int CashID)
        {
            // The result has three kinds of row: one per payment-method name with a count and a
            // total, one sales-slip row with a count, and one return-slip row with a count and a
            // negated total.
            StringBuilder strSql = new StringBuilder();
            // The derived table adds a fixed 'YBK' code, marked as a card, to the codes in
            // jxc_b_cambist, so payments coded YBK are grouped under that name.
            strSql.Append("SELECT a.Name type,count(1) count, ''+SUM(PayAmt) total FROM jxc_trd_salepay ");
            // The inner join drops payments whose PayCode matches no code, and GROUP BY a.Name
            // merges codes that share a name into one row.
            strSql.Append("INNER join (SELECT Code,Name,IsCard FROM jxc_b_cambist union SELECT 'YBK' code,'医保卡' Name,true IsCard) a on PayCode=a.Code where operid=?operid and CashID=?CashID and PayTime> ?startTime and PayTime < ?endTime GROUP BY a.Name ");
            // Counts the jxc_trd_salemain rows whose SaleNo appears among this operator's and
            // CashID's payments in the window and whose TrdTime is also in the window; its total
            // column is the literal '--'.
            strSql.Append("UNION select  '销售单' type, count(1) count,'--' total from jxc_trd_salemain where SaleNo in (SELECT saleno FROM (select SaleNo from jxc_trd_salepay where operid=?OperID and CashID=?CashID and PayTime> ?StartTime and PayTime < ?EndTime) as SaleNo) and operid=?operid and TrdTime> ?startTime and TrdTime < ?endTime ");
            // Counts returns whose BillFileNo matches one of those sale numbers, with the total
            // negated by 0-; when none match, count is 0 and the total is NULL.
            strSql.Append("UNION select   '退入单' type, count(1) count,0-sum(TotalAmt) total from jxc_trd_rtninmain where BillFileNo in (SELECT saleno FROM (select SaleNo from jxc_trd_salepay where operid=?OperID and CashID=?CashID and PayTime> ?StartTime and PayTime < ?EndTime) as SaleNo) and operid=?operid and RtnTime> ?startTime and RtnTime < ?endTime ");
           DbParameter[] parameters = {
                                           DBFactory.CreateParameter("?OperID",DbType.Int32,operID),
                                           DBFactory.CreateParameter("?StartTime",DbType.DateTime,Convert.ToDateTime(startTime)),
                                           DBFactory.CreateParameter("?EndTime",DbType.DateTime,Convert.ToDateTime(endTime)),
                                           DBFactory.CreateParameter("?CashID",DbType.Int32,CashID)
                                       };

           // This SQL is passed without Trim.
           return DBHelper.GetDataSet(strSql.ToString(), CommandType.Text, parameters);
        }
        #region 模板相关

        /// <summary>
        /// 根据配置获得template
        /// </summary>
        /// <param name="IsInitial"></param>
        /// <returns></returns>
        public jxc_b_template GetModelByBoolean(bool IsInitial)
        {
            // Reads the template rows whose IsInitial equals the flag and maps the result into a
            // single jxc_b_template through ReaderToModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TName, Width, TWidth, LeftRight, Words, IsInitial  ");
            strSql.Append("  from jxc_b_template ");
            strSql.Append(" where IsInitial=?IsInitial  ");
            DbParameter[] parameters = { 
                                         DBFactory.CreateParameter("?IsInitial",DbType.Boolean,IsInitial)
                                       };
            return DBHelper.ReaderToModel<jxc_b_template>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }


        /// <summary>
        /// 获得template的组成部分
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<jxc_b_templatepart> GetListTemplatePart(string query, string order)
        {
            // Reads template parts with the same optional raw query and order rules as the other
            // list methods and passes no parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TName, TPName, TPContent, Words, Line, LinePosition, TPStyle  ");
            strSql.Append("  from jxc_b_templatepart ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<jxc_b_templatepart>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion
    }
}
