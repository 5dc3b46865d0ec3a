/*
 * Records cashier shift handovers and totals sales and payments over a time window for the shift
 * report. InsertShiftDuty opens a JXC_Trd_ShiftDuty row with zero totals, and UpdateShiftDuty
 * later fills in a row by its ID with the computed totals and the end time. Each summing query
 * reads GlobalSale.GetInstance().ShiftDutyType on every call and uses it to pick one filter. The
 * filter is by CashID, by OperID, by both, or by nothing extra, and the parameter array is built
 * to match only the placeholders that filter uses. Read failures are either logged and turned into
 * null or silently turned into 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {
        /// <summary>
        /// Starts a shift row for the given machine and operator and returns the count from
        /// DBHelper.ExecuteNonQuery, which is not the new row's ID.
        /// </summary>
        public int InsertShiftDuty(int MachineNo, int? OperID)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" insert into JXC_Trd_ShiftDuty( ");
            sb.Append(" RecordDate,OperID,CashID,LoginID,TotalCard, ");
            sb.Append(" TotalCash,TotalAmt,BeginDate,EndDate,ChangeShiftsType, ");
            sb.Append(" TotalRtnIn "); sb.Append(" ) values ( ");
            // RecordDate, BeginDate and EndDate all take the server's Now(), so a fresh row has an
            // empty time span until UpdateShiftDuty moves EndDate forward.
            sb.Append(" Now(),?OperID,?CashID,?LoginID,?TotalCard, ");
            sb.Append(" ?TotalCash,?TotalAmt,Now(),Now(),?ChangeShiftsType, ");
            sb.Append(" ?TotalRtnIn "); sb.Append(" ) ");
            // OperID is bound twice, as OperID and as LoginID. All money fields start at 0 and
            // ChangeShiftsType starts false, which marks the row as not yet handed over.
            DbParameter[] parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                        DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo ),
                        DBFactory.CreateParameter("?LoginID",DbType.Int16,OperID ),
                        DBFactory.CreateParameter("?TotalCard",DbType.Decimal,0),
                        DBFactory.CreateParameter("?TotalCash",DbType.Decimal,0),
                        DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,0 ),
                        DBFactory.CreateParameter("?ChangeShiftsType",DbType.Boolean,false ),
                        DBFactory.CreateParameter("?TotalRtnIn",DbType.Decimal,0 )
                                        };
            return DBHelper.ExecuteNonQuery(sb.ToString(),  CommandType.Text, parameters);
        }
        /// <summary>
        /// Closes a shift by writing the totals held in shiftduty into the row whose ID is
        /// shiftduty.ShiftDutyID. BeginDate and RecordDate are left as they were when the row was
        /// inserted.
        /// </summary>
        public bool UpdateShiftDuty(ShiftDuty shiftduty)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" update JXC_Trd_ShiftDuty  set ");
            sb.Append(" OperID=?OperID, ");
            sb.Append("  CashID=?CashID , ");
            sb.Append(" TotalCard=?TotalCard, ");
            sb.Append(" TotalCash=?TotalCash, ");
            sb.Append(" TotalAmt=?TotalAmt, ");
            // EndDate is stamped with the database's Now() rather than a client time, so the
            // closing time follows the server clock like the insert did.
            sb.Append(" EndDate=Now(), ");
            sb.Append(" ChangeShiftsType=?ChangeShiftsType, ");
            sb.Append(" TotalRtnIn=?TotalRtnIn, ");
            sb.Append(" ShiftAmount=?ShiftAmount, ");
            sb.Append(" ChangeAmount=?ChangeAmount, ");
            sb.Append(" PettyCash=?PettyCash, ");
            sb.Append(" DifReason=?DifReason  ");
            sb.Append(" where ID=?ID ");
            // TotalCard is the sum of the two card amounts, for example SalePreCard 30 plus
            // SaleUnionpayCard 20 gives 50. TotalRtnIn stores the returns total negated, so an
            // RtnInTotalAmt of 50 is saved as -50. ChangeShiftsType is forced to true.
            DbParameter[] parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?OperID",DbType.Int16,shiftduty.Login.ID ),
                        DBFactory.CreateParameter("?CashID",DbType.Int16,shiftduty.MachineNo ),
                        DBFactory.CreateParameter("?TotalCard",DbType.Decimal,shiftduty.SalePreCard+shiftduty.SaleUnionpayCard),
                        DBFactory.CreateParameter("?TotalCash",DbType.Decimal,shiftduty.SaleRMB),
                        DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,shiftduty.SalePay ),
                        DBFactory.CreateParameter("?ChangeShiftsType",DbType.Boolean,true ),
                        DBFactory.CreateParameter("?TotalRtnIn",DbType.Decimal, 0- shiftduty.RtnInTotalAmt ),
                        DBFactory.CreateParameter("?ShiftAmount",DbType.Decimal,shiftduty.ShiftAmount),
                        DBFactory.CreateParameter("?ChangeAmount",DbType.Decimal,shiftduty.ChangeAmount ),
                        DBFactory.CreateParameter("?PettyCash",DbType.Decimal,shiftduty.PettyCash ),
                        DBFactory.CreateParameter("?DifReason",DbType.String,shiftduty.DifReason ),
                        DBFactory.CreateParameter("?ID",DbType.Int32,shiftduty.ShiftDutyID )
                                        };
            // Returns true when at least one row matched the ID. A missing ID gives false rather
            // than an exception.
            return DBHelper.ExecuteNonQuery(sb.ToString(), CommandType.Text, parameters) > 0;
        }

        
        /// <summary>
        /// Returns one JXC_B_Cambist_Amt per row of jxc_b_cambist with the summed PayAmt of
        /// matching jxc_trd_salepay rows. On any exception it returns null, so callers must handle
        /// null.
        /// </summary>
        public List<JXC_B_Cambist_Amt> GetSumAllSalepay(int MachineNo, int? OperID, DateTime BeginTime, DateTime EndTime)
        {
            DbParameter[] parameters =null;
            StringBuilder sbSql = new StringBuilder();
            // The LEFT JOIN keeps every payment type even when it has no payments in the window,
            // and IFNULL turns its missing sum into 0 instead of NULL.
            sbSql.Append("SELECT a.*,IFNULL(b.PayAmt,0) as PayAmt FROM jxc_b_cambist a LEFT JOIN (");
            sbSql.Append(" SELECT SUM(PayAmt) as PayAmt,PayCode ");
            sbSql.Append(" from jxc_trd_salepay ");
            // The mode chooses the WHERE clause, and each branch builds a parameter array holding
            // only the placeholders that its clause and the shared time range use.
            if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器统一交班)
            {
                sbSql.Append(" where CashID=?CashID  ");
                parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
            
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按人员统一交班)
            {
                sbSql.Append(" where OperID=?OperID  ");
                parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器人员统一交班)
            {
                sbSql.Append(" where CashID=?CashID and OperID=?OperID  ");
                parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo ),
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                       
                                        };
            }
            else
            {
                // The 1=1 lets the shared " and PayTime ..." clause that follows stay valid when
                // no CashID or OperID filter applies.
                sbSql.Append(" where 1=1  ");
                parameters = new DbParameter[]{
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
            }
            // BETWEEN includes both ends, so a payment stamped exactly at BeginTime or EndTime is
            // counted.
            sbSql.Append(" and PayTime BETWEEN ?BeginTime and ?EndTime ");
            // The inner query is grouped by PayCode, so each cambist Code joins to at most one
            // summed row. The result follows the cambist table's SeqNo order.
            sbSql.Append(" GROUP BY PayCode) b on a.`Code`=b.PayCode ORDER BY SeqNo ");
            try
            {
               return  DBHelper.ReaderToList<JXC_B_Cambist_Amt>(sbSql.ToString(), parameters);
            }
            catch (Exception ex)
            {
                // The full SQL text is logged along with the exception to help reproduce the
                // failing query.
                ErrorHandler.LogError("MySql.GetSumAllSalepay", sbSql.ToString(), ex);
                return null;
            }
           
        }

        /// <summary>
        /// Prepares text for embedding inside a single-quoted SQL literal by doubling backslashes
        /// and single quotes. Null or empty input is returned unchanged.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            // Example: a\b's becomes a\\b''s.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds the column list of a SELECT that has one summed column per payment type in
        /// jxc_b_cambist, in SeqNo order. salePayAlias is the table name or alias that qualifies
        /// PayCode and PayAmt.
        /// </summary>
        public string GetAllCambistSql(string salePayAlias,bool isRtn=false)
        {
           // The cambist table is read on every call, so newly added payment types show up as
           // columns without a restart.
           ObservableCollection<JXC_B_Cambist> cambists= new ObservableCollection<JXC_B_Cambist>(DBHelper.ReaderToList<JXC_B_Cambist>("select * from jxc_b_cambist order by SeqNo "));
           StringBuilder sbSql = new StringBuilder();
           string minus = "";
           // With isRtn set, each amount gets a "0- " prefix, so the sums come out negated.
           if (isRtn)
               minus =" 0- ";
           foreach (var item in cambists)
           {
               // Each column is named after the cambist Name and filters on its Code. For alias t,
               // code A1 and name Cash this yields IFNULL( SUM(CASE WHEN t.PayCode='A1' THEN
               // t.PayAmt ELSE 0.0 END), 0.0 ) AS 'Cash', and IFNULL makes a window with no
               // payments give 0.0.
               sbSql.Append(string.Format(" IFNULL( SUM(CASE WHEN {0}.PayCode='{1}' THEN {3}{0}.PayAmt ELSE 0.0 END), 0.0 ) AS '{2}',", salePayAlias, EscapeSqlText(item.Code), EscapeSqlText(item.Name), minus));
           }
           // Removes the comma after the last column. With no cambist rows the result is an empty
           // string.
           return sbSql.ToString().TrimEnd(',');
        }
        /// <summary>
        /// Returns a DataTable with a single row and one column per payment type, which
        /// GetAllCambistSql builds. On any exception it logs the message and returns null.
        /// </summary>
        public DataTable GetSumSalePay(int MachineNo, int? OperID, DateTime BeginTime, DateTime EndTime)
        {
            DbParameter[] parameters = null;
            StringBuilder sbSql = new StringBuilder();
            // The batch switches the connection character set to utf8 before the SELECT,
            // presumably so that column names built from cambist names are carried in utf8.
            sbSql.Append("set character set 'utf8';");
            sbSql.Append(" SELECT ");
           sbSql.Append(GetAllCambistSql("jxc_trd_salepay"));
            // Here the time range comes first in the WHERE clause, so each mode branch below only
            // appends "and ..." conditions.
            sbSql.Append(" from jxc_trd_salepay where  PayTime BETWEEN ?BeginTime and ?EndTime ");
            if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器统一交班)
            {
                sbSql.Append(" and CashID=?CashID  ");
                parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按人员统一交班)
            {
                sbSql.Append(" and OperID=?OperID  ");
                parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器人员统一交班)
            {
                sbSql.Append(" and CashID=?CashID and OperID=?OperID  ");
                parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo ),
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                       
                                        };
            }
            else
            {
                // In the remaining mode no extra condition is appended, and only the time
                // placeholders are bound.
                parameters = new DbParameter[]{
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
            }
            // Switches the character set back to gbk in the same command, so the connection is not
            // left in utf8 for later queries.
            sbSql.Append(";set character set 'gbk';");
            try
            {
                return DBHelper.GetDataTable(sbSql.ToString(), CommandType.Text, parameters);
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed as the logged detail here, not the SQL text.
                ErrorHandler.LogError("GetSumSalePay", ex.Message, ex);
                return null;
            }

        }
        /// <summary>
        /// Sums PayAmt of jxc_trd_salepay rows whose SaleNo contains "XS" within the window and the
        /// mode's scope. A null or empty PayCode sums every pay code, and any other value restricts
        /// the sum to that code.
        /// </summary>
        public decimal GetSumSalePayRMB(int MachineNo, int? OperID, DateTime BeginTime, DateTime EndTime, string PayCode)
        {
            decimal fRet = 0;
            DbParameter[] parameters = null;
            StringBuilder sbSql = new StringBuilder();
            // The two branches differ only in whether ?PayCode is bound and the PayCode condition
            // is appended.
            if (string.IsNullOrEmpty(PayCode))
            {
                sbSql.Append(" SELECT SUM(PayAmt) ");
                sbSql.Append(" from jxc_trd_salepay ");
                if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器统一交班)
                {
                    // LIKE '%XS%' matches "XS" anywhere in SaleNo.
                    sbSql.Append(" where SaleNo like '%XS%' and CashID=?CashID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
                }
                else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按人员统一交班)
                {
                    sbSql.Append(" where SaleNo like '%XS%' and OperID=?OperID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
                }
                else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器人员统一交班)
                {
                    sbSql.Append(" where SaleNo like '%XS%' and CashID=?CashID and OperID=?OperID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo ),
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                       
                                        };
                }
                else
                {
                    sbSql.Append(" where SaleNo like '%XS%'  ");
                    parameters = new DbParameter[]{
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
                }
                sbSql.Append(" and PayTime BETWEEN ?BeginTime and ?EndTime ");
            }
            else
            {
                sbSql.Append(" SELECT SUM(PayAmt) ");
                sbSql.Append(" from jxc_trd_salepay ");
                if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器统一交班)
                {
                    sbSql.Append(" where SaleNo like '%XS%' and CashID=?CashID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime),
                       DBFactory.CreateParameter("?PayCode",DbType.String,PayCode)
                                        };
                }
                else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按人员统一交班)
                {
                    sbSql.Append(" where SaleNo like '%XS%' and OperID=?OperID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime),
                       DBFactory.CreateParameter("?PayCode",DbType.String,PayCode)
                                        };
                }
                else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器人员统一交班)
                {
                    sbSql.Append(" where SaleNo like '%XS%' and CashID=?CashID and OperID=?OperID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo ),
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime),
                       DBFactory.CreateParameter("?PayCode",DbType.String,PayCode)
                       
                                        };
                }
                else
                {
                    sbSql.Append(" where SaleNo like '%XS%'  ");
                    parameters = new DbParameter[]{
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime),
                       DBFactory.CreateParameter("?PayCode",DbType.String,PayCode)
                                        };
                }
                sbSql.Append(" and PayTime BETWEEN ?BeginTime and ?EndTime ");
                // The PayCode condition comes after the time range, and its parameter is bound in
                // every branch above.
                sbSql.Append(" and PayCode=?PayCode ");
            }
            try
            {
                 // SUM over no rows yields a database NULL. That arrives as null or DBNull, whose
                 // ToString() is empty, so both cases map to 0.
                 object value= DBHelper.ExecuteScalar(sbSql.ToString(), CommandType.Text, parameters);
                 if (value == null)
                     fRet = 0;
                 else
                 {
                     if (string.IsNullOrEmpty(value.ToString()))
                         fRet = 0;
                     else
                     {
                         // decimal.Parse uses the current culture. Any exception from the query or
                         // the parse is swallowed by the empty catch, and the method then returns
                         // 0.
                         fRet = decimal.Parse(value.ToString());
                     }
                 }
            }
            catch
            {
            }
            return fRet;
        }

        /// <summary>
        /// Sums Payment from jxc_trd_salelist over TrdTime in the window. A negative goodType
        /// covers all goods, and zero or above adds a GoodType filter. Failures return 0.
        /// </summary>
        public decimal GetSumSaleAmt(int MachineNo, int? OperID, DateTime BeginTime, DateTime EndTime,int goodType)
        {
            decimal fRet = 0;
            DbParameter[] parameters = null;
            StringBuilder sbSql = new StringBuilder();
            // A negative goodType acts as "no goods filter", so no ?GoodType parameter is bound on
            // this branch.
            if (goodType < 0)
            {
                sbSql.Append(" SELECT sum(Payment) ");
                sbSql.Append(" from jxc_trd_salelist ");
                if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器统一交班)
                {
                    // In this table the machine is matched by the two characters of SaleNo that
                    // start at position 4, compared as text. MachineNo's string form is
                    // left-padded with '0' to two characters, for example 3 becomes "03" and 12
                    // stays "12".
                    sbSql.Append(" where SUBSTR(SaleNo,4,2)=?CashID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.String,MachineNo.ToSafeString().PadLeft(2,'0') ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };


                }
                else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按人员统一交班)
                {
                    sbSql.Append(" where OperID=?OperID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
                }
                else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器人员统一交班)
                {
                    sbSql.Append(" where SUBSTR(SaleNo,4,2)=?CashID and OperID=?OperID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.String,MachineNo.ToSafeString().PadLeft(2,'0') ),
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                       
                                        };
                }
                else
                {
                    sbSql.Append(" where 1=1  ");
                    parameters = new DbParameter[]{
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
                }
                // The sale list is windowed on TrdTime, while the pay table queries use PayTime.
                sbSql.Append(" and TrdTime BETWEEN ?BeginTime and ?EndTime ");
            }
            else
            {
                sbSql.Append(" SELECT sum(Payment) ");
                sbSql.Append(" from jxc_trd_salelist ");
                if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器统一交班)
                {
                    sbSql.Append(" where SUBSTR(SaleNo,4,2)=?CashID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.String,MachineNo.ToSafeString().PadLeft(2,'0') ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime),
                       DBFactory.CreateParameter("?GoodType",DbType.Int16,goodType)
                                        };
                }
                else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按人员统一交班)
                {
                    sbSql.Append(" where OperID=?OperID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime),
                       DBFactory.CreateParameter("?GoodType",DbType.Int16,goodType)
                                        };
                }
                else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器人员统一交班)
                {
                    sbSql.Append(" where SUBSTR(SaleNo,4,2)=?CashID and OperID=?OperID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.String,MachineNo.ToSafeString().PadLeft(2,'0') ),
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime),
                       DBFactory.CreateParameter("?GoodType",DbType.Int16,goodType)
                       
                                        };
                }
                else
                {
                    sbSql.Append(" where 1=1  ");
                    parameters = new DbParameter[]{
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime),
                       DBFactory.CreateParameter("?GoodType",DbType.Int16,goodType)
                                        };
                }
                sbSql.Append(" and TrdTime BETWEEN ?BeginTime and ?EndTime ");
                // GoodType is compared after the time range, and its Int16 parameter is bound in
                // every branch of this half.
                sbSql.Append(" and GoodType=?GoodType ");
            }
            try
            {
                object value = DBHelper.ExecuteScalar(sbSql.ToString(), CommandType.Text, parameters);
                if (value == null)
                    fRet = 0;
                else
                {
                    if (string.IsNullOrEmpty(value.ToString()))
                        fRet = 0;
                    else
                    {
                        // TryParse leaves fRet at 0 when the text is not a number, so unlike the
                        // Parse calls in this class a bad value never throws.
                        decimal.TryParse(value.ToSafeString(),out fRet);
                    }
                }
            }
            catch
            {
            }
            return fRet;
        }


        /// <summary>
        /// Sums PayAmt in the window and the mode's scope for every pay code not in the fixed
        /// exclusion list. Unlike the overload with PayCode, it has no SaleNo filter.
        /// </summary>
        public decimal GetSumSalePayRMB(int MachineNo, int? OperID, DateTime BeginTime, DateTime EndTime)
        {
            decimal fRet = 0;
            DbParameter[] parameters = null;
            StringBuilder sbSql = new StringBuilder();
            
                sbSql.Append(" SELECT SUM(PayAmt) ");
                sbSql.Append(" from jxc_trd_salepay ");
                if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器统一交班)
                {
                    sbSql.Append(" where CashID=?CashID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
                }
                else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按人员统一交班)
                {
                    sbSql.Append(" where OperID=?OperID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
                }
                else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器人员统一交班)
                {
                    sbSql.Append(" where CashID=?CashID and OperID=?OperID  ");
                    parameters = new DbParameter[]{
                        DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo ),
                        DBFactory.CreateParameter("?OperID",DbType.Int16,OperID ),
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                       
                                        };
                }
                else
                {
                    sbSql.Append(" where 1=1  ");
                    parameters = new DbParameter[]{
                       DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                       DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                                        };
                }
                sbSql.Append(" and PayTime BETWEEN ?BeginTime and ?EndTime ");
                // The excluded codes are written into the SQL text as literals, so changing which
                // payment types count here means editing this list.
                sbSql.Append(" and PayCode not in ('RMB','CZK','ZFB','WX','XNH','ZS','YHQ') ");
            
            try
            {
                object value = DBHelper.ExecuteScalar(sbSql.ToString(), CommandType.Text, parameters);
                if (value == null)
                    fRet = 0;
                else
                {
                    if (string.IsNullOrEmpty(value.ToString()))
                        fRet = 0;
                    else
                    {
                        // As in the PayCode overload, a NULL sum becomes 0 and any exception is
                        // swallowed, so a failed query cannot be told apart from an empty window.
                        fRet = decimal.Parse(value.ToString());
                    }
                }
            }
            catch
            {
            }
            return fRet;
        }

    }
}
