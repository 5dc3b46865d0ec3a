/*
 * Reads and writes Rcp documents: a header row in JXC_Trd_RcpMain keyed by RcpNo and line rows in
 * JXC_Trd_RcpList tied to it by RcpNo, plus the sale, payment, member-integral, batch-stock,
 * stock-adjustment and monitoring-code rows that confirming, editing or cancelling a document
 * produces. Simple reads and single-row writes go through DBHelper with named ?parameters. Every
 * multi-table operation instead builds a list of literal SQL strings with the Get...Sql helpers,
 * escaping text through SqlText, and hands the whole list to DBHelper.ExecuteNonQueryTran in the
 * order it was built. That order matters because the header update recomputes TotalAmt from a
 * subquery over the lines, so line inserts, updates and deletes are queued before it. Header and
 * line timestamp columns are written only when the model value differs from DateTime.MinValue, so
 * callers set MinValue to keep the stored times.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.SaleDrug
{
    /// <summary>
    /// Holds no state besides the CommonService instance, and every method builds its SQL fresh on
    /// each call. The public Get...Sql helpers only return text and run nothing, so callers can
    /// place them anywhere in their own statement lists.
    /// </summary>
    public class SaleDrugService
    {
        /// <summary>
        /// Supplies the current time through GetNow and the ConvRatio lookup in GetSalePaySql;
        /// GetFieldValue runs its query at once, outside any statement batch built here.
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Prepares a value for embedding between single quotes in the literal SQL built below:
        /// each backslash is doubled and then each single quote is doubled, so the text a'b\c
        /// becomes a''b\\c and the surrounding quotes still close where the builder put them.
        /// </summary>
        private static string SqlText(object value)
        {
            // A null becomes an empty string, so a caller's '...' wrapper produces '' and the
            // column receives empty text rather than SQL NULL.
            if (value == null)
            {
                return string.Empty;
            }
            // Non-string values go through ToString before the replacements, so numbers and dates
            // passed here keep their default text form.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
        #region  JXC_Trd_RcpMain CRUD

        /// <summary>
        /// Looks up one header by RcpNo through a bound parameter declared as a 32-character
        /// string, matching the RcpNo size used by the insert and update below.
        /// </summary>
        public JXC_Trd_RcpMain GetRcpMainModel(string RcpNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RcpMain ");
            strSql.Append(" where RcpNo=?RcpNo  ");
            DbParameter[] parameters = {
				DBFactory.CreateParameter("?RcpNo", DbType.String,32,RcpNo)};

            // The reader result is mapped onto a JXC_Trd_RcpMain by column name through
            // DBHelper.ReaderToModel.
            return DBHelper.ReaderToModel<JXC_Trd_RcpMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Counts headers; query is pasted verbatim after where, so it must be a complete SQL
        /// condition, and a null or empty query counts every row in the table.
        /// </summary>
        public int GetRcpMainCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RcpMain ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object result = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // count(1) always yields exactly one row, so the scalar converts straight to an int
            // even when nothing matches (the result is then 0).
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// Inserts one header with 39 columns bound by name. The column list, the values list and
        /// the parameter array must stay in step, so adding a column means touching all three.
        /// AuditorID, AuditorName, FirstChkTime and AdjSubmitTime are not part of this insert;
        /// GetMainUpdateSql and GetMainUpdateAllSql set them later.
        /// </summary>
        public bool AddRcpMain(JXC_Trd_RcpMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RcpMain(");
            strSql.Append("RcpNo,Times,TotalAmt,SBPayAmt,PerPayAmt,CashPayAmt,CardPayAmt,CardType,CardNo,ChkState,Remark,MakeRcpTime,IDType,SellerID,SellerName,MemberID,MemberName,MakerID,MakerName,MakeTime,NotepaperNo,RptStatus,RptFileName,RptBeforeStatus,FavorableAmt,Payment,PayType,Integral,IsInnerRcp,Client,ClientSex,ClientAge,ClientCard,Hospital,DeptID,DeptName,IsSale,DoctID,DoctName");
            strSql.Append(") values (");
            strSql.Append("?RcpNo,?Times,?TotalAmt,?SBPayAmt,?PerPayAmt,?CashPayAmt,?CardPayAmt,?CardType,?CardNo,?ChkState,?Remark,?MakeRcpTime,?IDType,?SellerID,?SellerName,?MemberID,?MemberName,?MakerID,?MakerName,?MakeTime,?NotepaperNo,?RptStatus,?RptFileName,?RptBeforeStatus,?FavorableAmt,?Payment,?PayType,?Integral,?IsInnerRcp,?Client,?ClientSex,?ClientAge,?ClientCard,?Hospital,?DeptID,?DeptName,?IsSale,?DoctID,?DoctName");
            strSql.Append(") ");
            // Each string parameter carries a size (10, 32, 64, 128 or 256) that must match its
            // column; the numeric, boolean and date parameters take no size.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?RcpNo",DbType.String,32,model.RcpNo),
					DBFactory.CreateParameter("?Times",DbType.Int32,model.Times),
					DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?SBPayAmt",DbType.Decimal,model.SBPayAmt),
					DBFactory.CreateParameter("?PerPayAmt",DbType.Decimal,model.PerPayAmt),
					DBFactory.CreateParameter("?CashPayAmt",DbType.Decimal,model.CashPayAmt),
					DBFactory.CreateParameter("?CardPayAmt",DbType.Decimal,model.CardPayAmt),
					DBFactory.CreateParameter("?CardType",DbType.String,10,model.CardType),
					DBFactory.CreateParameter("?CardNo",DbType.String,32,model.CardNo),
					DBFactory.CreateParameter("?ChkState",DbType.Boolean,model.ChkState),
					DBFactory.CreateParameter("?Remark",DbType.String,256,model.Remark),
					DBFactory.CreateParameter("?MakeRcpTime",DbType.DateTime,model.MakeRcpTime),
					DBFactory.CreateParameter("?IDType",DbType.Int32,model.IDType),
					DBFactory.CreateParameter("?SellerID",DbType.Int32,model.SellerID),
					DBFactory.CreateParameter("?SellerName",DbType.String,64,model.SellerName),
					DBFactory.CreateParameter("?MemberID",DbType.Int32,model.MemberID),
					DBFactory.CreateParameter("?MemberName",DbType.String,64,model.MemberName),
					DBFactory.CreateParameter("?MakerID",DbType.Int32,model.MakerID),
					DBFactory.CreateParameter("?MakerName",DbType.String,64,model.MakerName),
					DBFactory.CreateParameter("?MakeTime",DbType.DateTime,model.MakeTime),
					DBFactory.CreateParameter("?NotepaperNo",DbType.String,64,model.NotepaperNo),
					DBFactory.CreateParameter("?RptStatus",DbType.Int32,model.RptStatus),
					DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
					DBFactory.CreateParameter("?FavorableAmt",DbType.Decimal,model.FavorableAmt),
					DBFactory.CreateParameter("?Payment",DbType.Decimal,model.Payment),
					DBFactory.CreateParameter("?PayType",DbType.Int32,model.PayType),
					DBFactory.CreateParameter("?Integral",DbType.Decimal,model.Integral),
					DBFactory.CreateParameter("?IsInnerRcp",DbType.Boolean,model.IsInnerRcp),
					DBFactory.CreateParameter("?Client",DbType.String,64,model.Client),
					DBFactory.CreateParameter("?ClientSex",DbType.Boolean,model.ClientSex),
					DBFactory.CreateParameter("?ClientAge",DbType.Int32,model.ClientAge),
					DBFactory.CreateParameter("?ClientCard",DbType.String,128,model.ClientCard),
					DBFactory.CreateParameter("?Hospital",DbType.String,64,model.Hospital),
					DBFactory.CreateParameter("?DeptID",DbType.Int32,model.DeptID),
					DBFactory.CreateParameter("?DeptName",DbType.String,32,model.DeptName),
					DBFactory.CreateParameter("?IsSale",DbType.Boolean,model.IsSale),
					DBFactory.CreateParameter("?DoctID",DbType.Int32,model.DoctID),
					DBFactory.CreateParameter("?DoctName",DbType.String,64,model.DoctName)};

            // Returns true when the insert reports at least one affected row.
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// Rewrites a header found by RcpNo from every model field except ClientSex, ClientAge and
        /// ClientCard, which keep their stored values. RcpNo is both assigned and matched through
        /// the same ?RcpNo parameter, so this method cannot renumber a document.
        /// </summary>
        public bool UpdateRcpMain(JXC_Trd_RcpMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RcpMain set ");
            strSql.Append(" RcpNo = ?RcpNo , ");
            strSql.Append(" Times = ?Times , ");
            strSql.Append(" TotalAmt = ?TotalAmt , ");
            strSql.Append(" SBPayAmt = ?SBPayAmt , ");
            strSql.Append(" PerPayAmt = ?PerPayAmt , ");
            strSql.Append(" CashPayAmt = ?CashPayAmt , ");
            strSql.Append(" CardPayAmt = ?CardPayAmt , ");
            strSql.Append(" CardType = ?CardType , ");
            strSql.Append(" CardNo = ?CardNo , ");
            strSql.Append(" ChkState = ?ChkState , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" MakeRcpTime = ?MakeRcpTime , ");
            strSql.Append(" IDType = ?IDType , ");
            strSql.Append(" SellerID = ?SellerID , ");
            strSql.Append(" SellerName = ?SellerName , ");
            strSql.Append(" MemberID = ?MemberID , ");
            strSql.Append(" MemberName = ?MemberName , ");
            strSql.Append(" MakerID = ?MakerID , ");
            strSql.Append(" MakerName = ?MakerName , ");
            strSql.Append(" MakeTime = ?MakeTime , ");
            strSql.Append(" NotepaperNo = ?NotepaperNo , ");
            strSql.Append(" RptStatus = ?RptStatus , ");
            strSql.Append(" RptFileName = ?RptFileName , ");
            strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
            strSql.Append(" FavorableAmt = ?FavorableAmt , ");
            strSql.Append(" Payment = ?Payment , ");
            strSql.Append(" PayType = ?PayType , ");
            strSql.Append(" Integral = ?Integral , ");
            strSql.Append(" IsInnerRcp = ?IsInnerRcp , ");
            strSql.Append(" Client = ?Client , ");
            strSql.Append(" Hospital = ?Hospital , ");
            // IsSale sits between Hospital and DeptID here, while the parameter array follows the
            // same order; binding is by name, so order in the array does not have to match the set
            // list.
            strSql.Append(" IsSale = ?IsSale,  ");
            strSql.Append(" DeptID = ?DeptID , ");
            strSql.Append(" DeptName = ?DeptName , ");
            strSql.Append(" DoctID = ?DoctID , ");
            strSql.Append(" DoctName = ?DoctName  ");
            strSql.Append(" where RcpNo=?RcpNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?RcpNo",DbType.String,32,model.RcpNo),
					DBFactory.CreateParameter("?Times",DbType.Int32,model.Times),
					DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?SBPayAmt",DbType.Decimal,model.SBPayAmt),
					DBFactory.CreateParameter("?PerPayAmt",DbType.Decimal,model.PerPayAmt),
					DBFactory.CreateParameter("?CashPayAmt",DbType.Decimal,model.CashPayAmt),
					DBFactory.CreateParameter("?CardPayAmt",DbType.Decimal,model.CardPayAmt),
					DBFactory.CreateParameter("?CardType",DbType.String,10,model.CardType),
					DBFactory.CreateParameter("?CardNo",DbType.String,32,model.CardNo),
					DBFactory.CreateParameter("?ChkState",DbType.Boolean,model.ChkState),
					DBFactory.CreateParameter("?Remark",DbType.String,256,model.Remark),
					DBFactory.CreateParameter("?MakeRcpTime",DbType.DateTime,model.MakeRcpTime),
					DBFactory.CreateParameter("?IDType",DbType.Int32,model.IDType),
					DBFactory.CreateParameter("?SellerID",DbType.Int32,model.SellerID),
					DBFactory.CreateParameter("?SellerName",DbType.String,64,model.SellerName),
					DBFactory.CreateParameter("?MemberID",DbType.Int32,model.MemberID),
					DBFactory.CreateParameter("?MemberName",DbType.String,64,model.MemberName),
					DBFactory.CreateParameter("?MakerID",DbType.Int32,model.MakerID),
					DBFactory.CreateParameter("?MakerName",DbType.String,64,model.MakerName),
					DBFactory.CreateParameter("?MakeTime",DbType.DateTime,model.MakeTime),
					DBFactory.CreateParameter("?NotepaperNo",DbType.String,64,model.NotepaperNo),
					DBFactory.CreateParameter("?RptStatus",DbType.Int32,model.RptStatus),
					DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
					DBFactory.CreateParameter("?FavorableAmt",DbType.Decimal,model.FavorableAmt),
					DBFactory.CreateParameter("?Payment",DbType.Decimal,model.Payment),
					DBFactory.CreateParameter("?PayType",DbType.Int32,model.PayType),
					DBFactory.CreateParameter("?Integral",DbType.Decimal,model.Integral),
					DBFactory.CreateParameter("?IsInnerRcp",DbType.Boolean,model.IsInnerRcp),
					DBFactory.CreateParameter("?Client",DbType.String,64,model.Client),
					DBFactory.CreateParameter("?Hospital",DbType.String,64,model.Hospital),
					DBFactory.CreateParameter("?IsSale",DbType.Boolean,model.IsSale),
					DBFactory.CreateParameter("?DeptID",DbType.Int32,model.DeptID),
					DBFactory.CreateParameter("?DeptName",DbType.String,32,model.DeptName),
					DBFactory.CreateParameter("?DoctID",DbType.Int32,model.DoctID),
					DBFactory.CreateParameter("?DoctName",DbType.String,64,model.DoctName)};

            // False means the statement reported zero affected rows, for example when no header
            // has the given RcpNo.
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// Removes only the header row; its lines, monitoring codes and sale rows stay, unlike
        /// DeleteEx, which clears all three document tables together.
        /// </summary>
        public bool DeleteRcpMain(string RcpNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_RcpMain ");
            strSql.Append(" where RcpNo=?RcpNo  ");
            DbParameter[] parameters = {
				DBFactory.CreateParameter("?RcpNo", DbType.String,32,RcpNo)};
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// query and order are trimmed only for the emptiness test and then appended untrimmed;
        /// null or whitespace-only values leave out the where or order by clause entirely.
        /// </summary>
        public List<JXC_Trd_RcpMain> GetRcpMainList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RcpMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // The condition text is appended as given, so any quoting or escaping of values
                // inside it is the caller's job.
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_RcpMain>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Same filter and ordering as the overload above, followed by whatever paging clause
        /// ExcuteDataSql.DataPage returns for pageIndex and pageSize.
        /// </summary>
        public List<JXC_Trd_RcpMain> GetRcpMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RcpMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging text is appended last, after where and order by, so it must be a clause
            // that is valid at the end of a select.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RcpMain>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Picks the header with the latest MakeTime through a max subquery. Rows tied on that time
        /// all satisfy the condition; on an empty table max yields NULL, which equals nothing, so
        /// the query returns no row.
        /// </summary>
        public JXC_Trd_RcpMain GetLastRcpMainModel()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from JXC_Trd_RcpMain ");
            strSql.Append(" where MakeTime=(");
            strSql.Append(" select max(MakeTime) from JXC_Trd_RcpMain ");
            strSql.Append(" )");
            return DBHelper.ReaderToModel<JXC_Trd_RcpMain>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion

        #region  JXC_Trd_RcpList CRUD

        /// <summary>
        /// Line rows are found by their own ID, a 36-character string, not by RcpNo; RcpNo is only
        /// the link back to the header.
        /// </summary>
        public JXC_Trd_RcpList GetRcpListModel(string ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RcpList ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
				DBFactory.CreateParameter("?ID", DbType.String,36,ID)};

            return DBHelper.ReaderToModel<JXC_Trd_RcpList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Counts lines with the same verbatim-condition rule as GetRcpMainCount; an empty query
        /// counts every line of every document.
        /// </summary>
        public int GetRcpListCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RcpList ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object result = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// Parameterised insert of one line with 37 columns. Unlike GetListAddSql it has no
        /// DoesType column, so a line added here leaves DoesType unset.
        /// </summary>
        public bool AddRcpList(JXC_Trd_RcpList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RcpList(");
            strSql.Append("ID,Factory,BatchNo,MftDate,UsefulDate,MftDateEx, UsefulDateEx,RcpQty,Quantity,Unit,Price,IsRetailUnit,TotalAmt,RcpNo,MonCode,PackLevel,PackRate,ChkState,FirstChkTime,AdjSubmitTime,RptStatus,RptFileName,GbCode,MinUnit,MakeRcpTime,MinUnitCount,ConvertRate,RptBeforeStatus,Integral,Client,GoodCode,GoodStdCode,Style,GoodType,DrugName,GoodName,RetailRate");
            strSql.Append(") values (");
            strSql.Append("?ID,?Factory,?BatchNo,?MftDate,?UsefulDate,?MftDateEx, ?UsefulDateEx,?RcpQty,?Quantity,?Unit,?Price,?IsRetailUnit,?TotalAmt,?RcpNo,?MonCode,?PackLevel,?PackRate,?ChkState,?FirstChkTime,?AdjSubmitTime,?RptStatus,?RptFileName,?GbCode,?MinUnit,?MakeRcpTime,?MinUnitCount,?ConvertRate,?RptBeforeStatus,?Integral,?Client,?GoodCode,?GoodStdCode,?Style,?GoodType,?DrugName,?GoodName,?RetailRate");
            strSql.Append(") ");
            // The ID must be supplied by the caller; the insert gives no key of its own, so a
            // duplicate ID is handled by the table's own constraints.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,36,model.ID),
					DBFactory.CreateParameter("?Factory",DbType.String,64,model.Factory),
					DBFactory.CreateParameter("?BatchNo",DbType.String,32,model.BatchNo),
					DBFactory.CreateParameter("?MftDate",DbType.DateTime,model.MftDate),
					DBFactory.CreateParameter("?UsefulDate",DbType.DateTime,model.UsefulDate),
					DBFactory.CreateParameter("?MftDateEx",DbType.String,24,model.MftDateEx),
					DBFactory.CreateParameter("?UsefulDateEx",DbType.String,24,model.UsefulDateEx),
					DBFactory.CreateParameter("?RcpQty",DbType.Int32,model.RcpQty),
					DBFactory.CreateParameter("?Quantity",DbType.Int32,model.Quantity),
					DBFactory.CreateParameter("?Unit",DbType.String,10,model.Unit),
					DBFactory.CreateParameter("?Price",DbType.Decimal,model.Price),
					DBFactory.CreateParameter("?IsRetailUnit",DbType.Boolean,model.IsRetailUnit),
					DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?RcpNo",DbType.String,32,model.RcpNo),
					DBFactory.CreateParameter("?MonCode",DbType.Boolean,model.MonCode),
					DBFactory.CreateParameter("?PackLevel",DbType.Int32,model.PackLevel),
					DBFactory.CreateParameter("?PackRate",DbType.Int32,model.PackRate),
					DBFactory.CreateParameter("?ChkState",DbType.Boolean,model.ChkState),
					DBFactory.CreateParameter("?FirstChkTime",DbType.DateTime,model.FirstChkTime),
					DBFactory.CreateParameter("?AdjSubmitTime",DbType.DateTime,model.AdjSubmitTime),
					DBFactory.CreateParameter("?RptStatus",DbType.Int32,model.RptStatus),
					DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?GbCode",DbType.String,20,model.GbCode),
					DBFactory.CreateParameter("?MinUnit",DbType.String,10,model.MinUnit),
					DBFactory.CreateParameter("?MakeRcpTime",DbType.DateTime,model.MakeRcpTime),
					DBFactory.CreateParameter("?MinUnitCount",DbType.Int32,model.MinUnitCount),
					DBFactory.CreateParameter("?ConvertRate",DbType.Int32,model.ConvertRate),
					DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
					DBFactory.CreateParameter("?Integral",DbType.Decimal,model.Integral),
					DBFactory.CreateParameter("?Client",DbType.String,64,model.Client),
					DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?GoodStdCode",DbType.String,64,model.GoodStdCode),
					DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
					DBFactory.CreateParameter("?GoodType",DbType.Int32,model.GoodType),
					DBFactory.CreateParameter("?DrugName",DbType.String,128,model.DrugName),
					DBFactory.CreateParameter("?GoodName",DbType.String,128,model.GoodName),
					DBFactory.CreateParameter("?RetailRate",DbType.Int32,model.RetailRate)};

            // True when at least one row was inserted.
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// Rewrites every listed column of one line found by ID, including RcpNo, so the stored
        /// RcpNo always becomes model.RcpNo; ID is assigned its own value through the shared ?ID
        /// parameter.
        /// </summary>
        public bool UpdateRcpList(JXC_Trd_RcpList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RcpList set ");
            strSql.Append(" ID = ?ID , ");
            strSql.Append(" Factory = ?Factory , ");
            strSql.Append(" BatchNo = ?BatchNo , ");
            strSql.Append(" MftDate = ?MftDate , ");
            strSql.Append(" UsefulDate = ?UsefulDate , ");
            strSql.Append(" MftDateEx = ?MftDateEx , ");
            strSql.Append(" UsefulDateEx = ?UsefulDateEx , ");
            strSql.Append(" RcpQty = ?RcpQty , ");
            strSql.Append(" Quantity = ?Quantity , ");
            strSql.Append(" Unit = ?Unit , ");
            strSql.Append(" Price = ?Price , ");
            strSql.Append(" IsRetailUnit = ?IsRetailUnit , ");
            strSql.Append(" TotalAmt = ?TotalAmt , ");
            strSql.Append(" RcpNo = ?RcpNo , ");
            strSql.Append(" MonCode = ?MonCode , ");
            strSql.Append(" PackLevel = ?PackLevel , ");
            strSql.Append(" PackRate = ?PackRate , ");
            strSql.Append(" ChkState = ?ChkState , ");
            strSql.Append(" FirstChkTime = ?FirstChkTime , ");
            strSql.Append(" AdjSubmitTime = ?AdjSubmitTime , ");
            strSql.Append(" RptStatus = ?RptStatus , ");
            strSql.Append(" RptFileName = ?RptFileName , ");
            strSql.Append(" GbCode = ?GbCode , ");
            strSql.Append(" MinUnit = ?MinUnit , ");
            strSql.Append(" MakeRcpTime = ?MakeRcpTime , ");
            strSql.Append(" MinUnitCount = ?MinUnitCount , ");
            strSql.Append(" ConvertRate = ?ConvertRate , ");
            strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
            strSql.Append(" Integral = ?Integral , ");
            strSql.Append(" Client = ?Client , ");
            strSql.Append(" GoodCode = ?GoodCode , ");
            strSql.Append(" GoodStdCode = ?GoodStdCode , ");
            strSql.Append(" Style = ?Style , ");
            strSql.Append(" GoodType = ?GoodType , ");
            strSql.Append(" DrugName = ?DrugName , ");
            strSql.Append(" GoodName = ?GoodName , ");
            strSql.Append(" RetailRate = ?RetailRate  ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,36,model.ID),
					DBFactory.CreateParameter("?Factory",DbType.String,64,model.Factory),
					DBFactory.CreateParameter("?BatchNo",DbType.String,32,model.BatchNo),
					DBFactory.CreateParameter("?MftDate",DbType.DateTime,model.MftDate),
					DBFactory.CreateParameter("?UsefulDate",DbType.DateTime,model.UsefulDate),
					DBFactory.CreateParameter("?MftDateEx",DbType.String,24,model.MftDateEx),
					DBFactory.CreateParameter("?UsefulDateEx",DbType.String,24,model.UsefulDateEx),
					DBFactory.CreateParameter("?RcpQty",DbType.Int32,model.RcpQty),
					DBFactory.CreateParameter("?Quantity",DbType.Int32,model.Quantity),
					DBFactory.CreateParameter("?Unit",DbType.String,10,model.Unit),
					DBFactory.CreateParameter("?Price",DbType.Decimal,model.Price),
					DBFactory.CreateParameter("?IsRetailUnit",DbType.Boolean,model.IsRetailUnit),
					DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?RcpNo",DbType.String,32,model.RcpNo),
					DBFactory.CreateParameter("?MonCode",DbType.Boolean,32,model.MonCode),
					DBFactory.CreateParameter("?PackLevel",DbType.Int32,model.PackLevel),
					DBFactory.CreateParameter("?PackRate",DbType.Int32,model.PackRate),
					DBFactory.CreateParameter("?ChkState",DbType.Boolean,model.ChkState),
					DBFactory.CreateParameter("?FirstChkTime",DbType.DateTime,model.FirstChkTime),
					DBFactory.CreateParameter("?AdjSubmitTime",DbType.DateTime,model.AdjSubmitTime),
					DBFactory.CreateParameter("?RptStatus",DbType.Int32,model.RptStatus),
					DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?GbCode",DbType.String,20,model.GbCode),
					DBFactory.CreateParameter("?MinUnit",DbType.String,10,model.MinUnit),
					DBFactory.CreateParameter("?MakeRcpTime",DbType.DateTime,model.MakeRcpTime),
					DBFactory.CreateParameter("?MinUnitCount",DbType.Int32,model.MinUnitCount),
					DBFactory.CreateParameter("?ConvertRate",DbType.Int32,model.ConvertRate),
					DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
					DBFactory.CreateParameter("?Integral",DbType.Decimal,model.Integral),
					DBFactory.CreateParameter("?Client",DbType.String,64,model.Client),
					DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?GoodStdCode",DbType.String,64,model.GoodStdCode),
					DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
					DBFactory.CreateParameter("?GoodType",DbType.Int32,model.GoodType),
					DBFactory.CreateParameter("?DrugName",DbType.String,128,model.DrugName),
					DBFactory.CreateParameter("?GoodName",DbType.String,128,model.GoodName),
					DBFactory.CreateParameter("?RetailRate",DbType.Int32,model.RetailRate)};

            // Returns true when the update reports at least one affected row; the header's
            // TotalAmt is not recomputed here.
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// Deletes a single line by ID without touching the header's TotalAmt; DelRcpModel pairs
        /// the same delete with a header update that recomputes it.
        /// </summary>
        public bool DeleteRcpList(string ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_RcpList ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
				DBFactory.CreateParameter("?ID", DbType.String,36,ID)};
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// Unpaged line query with the same where and order by handling as GetRcpMainList.
        /// </summary>
        public List<JXC_Trd_RcpList> GetRcpList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RcpList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_RcpList>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Paged line query; despite the generic name it always reads JXC_Trd_RcpList, with the
        /// DataPage clause appended after ordering.
        /// </summary>
        public List<JXC_Trd_RcpList> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_RcpList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RcpList>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Same query as GetRcpList, returned as the DataSet from DBHelper.GetDataSet instead of
        /// typed models.
        /// </summary>
        public DataSet GetRcpListDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_RcpList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        #endregion


        /// <summary>
        /// 删除单据信息
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public bool DeleteEx(string No)
        {
            // Removes a whole document: the header, every line with that RcpNo and every
            // monitoring-code row whose TrdNo equals the number. All three statements are
            // submitted together in one ExecuteNonQueryTran call.
            List<string> ClearSqlList = new List<string>();
            // The number is escaped by SqlText before quoting, so a quote inside it is doubled and
            // the literal stays intact.
            ClearSqlList.Add(" delete from JXC_Trd_RcpMain where RcpNo='" + SqlText(No) + "' ;");
            ClearSqlList.Add(" delete from JXC_Trd_RcpList where RcpNo='" + SqlText(No) + "' ;");
            // Monitoring-code rows are linked by TrdNo, which holds the document number; sale,
            // payment and stock rows are not touched by this delete.
            ClearSqlList.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(No) + "' ;");

            // The boolean from ExecuteNonQueryTran is returned unchanged.
            return DBHelper.ExecuteNonQueryTran(ClearSqlList);
        }

        public bool UpdateEx(JXC_Trd_RcpMain model)
        {
            // Saves header edits in three statements: the full header update, a RptStatus
            // transition and a copy of MakeRcpTime onto the lines.
            List<string> DoSqlList = new List<string>();
            //更新主单

            model.AdjSubmitTime = commonService.GetNow();
            // model.AdjSubmitTime was just stamped with commonService.GetNow(); because it is no
            // longer DateTime.MinValue, GetMainUpdateSql includes AdjSubmitTime in its set list.
            DoSqlList.Add(GetMainUpdateSql(model));
            // Moves the header's RptStatus with the shared mapping: 0 becomes 1, 1 stays 1, 2 or 3
            // become 4, and negative values become 1. It runs after the general update, and
            // GetMainUpdateSql never writes RptStatus, so the CASE sees the stored value.
            DoSqlList.Add("update JXC_Trd_RcpMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + SqlText(model.RcpNo) + "'");
            // Copies the header's MakeRcpTime onto every line of the document, formatted by
            // DataTypeConvert.datetime_to_string, so the lines carry the same time as their header
            // after an edit.
            DoSqlList.Add(string.Format("update JXC_Trd_RcpList set MakeRcpTime='{0}' WHERE RcpNo='{1}'", DataTypeConvert.datetime_to_string(model.MakeRcpTime), SqlText(model.RcpNo)));

            return DBHelper.ExecuteNonQueryTran(DoSqlList);
        }

        public bool AddRcpModel(JXC_Trd_RcpMain mainModel, JXC_Trd_RcpList listModel, JXC_Trd_MonCode monModel)
        {
            // Adds one line to an existing header and refreshes the header, optionally registering
            // a monitoring code, all in one statement list.
            DateTime now = commonService.GetNow();

            List<string> dosqlList = new List<string>();

            // Clearing both header times to DateTime.MinValue makes GetMainUpdateSql leave
            // FirstChkTime and AdjSubmitTime untouched in the database; these assignments also
            // change the caller's objects.
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                // With MinValue on the line, GetListAddSql writes NULL into the new line's
                // FirstChkTime and AdjSubmitTime columns.
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            mainModel.FirstChkTime = DateTime.MinValue;
            // Queued before the header update so the header's TotalAmt subquery already sees the
            // new line; for example, existing lines of 12.5 and 7.5 plus a new 5 give a header
            // TotalAmt of 25.
            dosqlList.Add(GetListAddSql(listModel));
            //更新主单
            dosqlList.Add(GetMainUpdateSql(mainModel));
            //如有监控码，生成监控码
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                // A monitoring-code row is inserted only when monModel.MonCode is non-empty; a
                // null or empty code adds nothing further to the list.
                dosqlList.Add(GetMonCodeAddSql(monModel));
            }
            // The line insert, header update and optional code insert reach ExecuteNonQueryTran as
            // one list.
            return DBHelper.ExecuteNonQueryTran(dosqlList);
        }

        /// <summary>
        /// Saves an edited line and refreshes the header in the same line-then-header order as
        /// AddRcpModel, so the recomputed TotalAmt reflects the line's new amount.
        /// </summary>
        public bool UpdateRcpModel(JXC_Trd_RcpMain mainModel, JXC_Trd_RcpList listModel, JXC_Trd_MonCode monModel, bool flag)
        {
            DateTime now = commonService.GetNow();

            List<string> dosqlList = new List<string>();

            // GetListUpdateSql never writes FirstChkTime and skips AdjSubmitTime at MinValue, so
            // these assignments keep the line's stored check times; the header likewise keeps its
            // stored times.
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            mainModel.FirstChkTime = DateTime.MinValue;
            // Line update first, so the header's sum subquery runs against the edited amount.
            dosqlList.Add(GetListUpdateSql(listModel));
            //更新主单
            dosqlList.Add(GetMainUpdateSql(mainModel));
            //如有监控码，生成或删除监控码
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                // When a code is present, flag picks the action: true inserts the row built from
                // monModel, false deletes the row whose ID equals monModel.ID. With an empty code
                // neither runs, whatever flag says.
                if (flag)
                {
                    dosqlList.Add(GetMonCodeAddSql(monModel)); ;
                }
                else
                {
                    // The delete matches a single monitoring row by its own ID, unlike
                    // DelRcpModel, which removes by document number and line ID.
                    dosqlList.Add(" delete from jxc_trd_moncode where ID='" + SqlText(monModel.ID) + "' ;");
                }
            }
            return DBHelper.ExecuteNonQueryTran(dosqlList);
        }

        

        /// <summary>
        /// 更新销售入库
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="saleModel"></param>
        /// <param name="saleListModel"></param>
        /// <param name="monModel"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public bool UpdateRcpModel(JXC_Trd_RcpMain mainModel, JXC_Trd_RcpList listModel, JXC_Trd_SaleMain saleModel,JXC_Trd_SaleList saleListModel, JXC_Trd_MonCode monModel, bool flag)
        {
            // Same as the shorter overload, with the sale header and sale line updates queued
            // ahead of the line and header updates; either sale argument may be null to skip its
            // statement.
            DateTime now = commonService.GetNow();

            List<string> dosqlList = new List<string>();

            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            if (saleModel != null)
            {
                // GetSaleMainUpdateSql matches on RcpNo, so every sale header linked to this
                // document is rewritten from saleModel.
                dosqlList.Add(GetSaleMainUpdateSql(saleModel));
            }
            if (saleListModel != null)
            {
                // GetSaleListUpdateSql matches on RcpID, so every sale line recorded against the
                // given receipt line takes saleListModel's values.
                dosqlList.Add(GetSaleListUpdateSql(saleListModel));
            }
            mainModel.FirstChkTime = DateTime.MinValue;
            // As in the shorter overload, the line change precedes the header update so TotalAmt
            // is summed over the edited line.
            dosqlList.Add(GetListUpdateSql(listModel));
            //更新主单
            dosqlList.Add(GetMainUpdateSql(mainModel));
            //如有监控码，生成或删除监控码
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                if (flag)
                {
                    dosqlList.Add(GetMonCodeAddSql(monModel)); ;
                }
                else
                {
                    dosqlList.Add(" delete from jxc_trd_moncode where ID='" + SqlText(monModel.ID) + "' ;");
                }
            }
            
            // Sale, line, header and monitoring-code statements all go in one ExecuteNonQueryTran
            // call.
            return DBHelper.ExecuteNonQueryTran(dosqlList);
        }

        /// <summary>
        /// 删除入库药品
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool DelRcpModel(JXC_Trd_RcpMain mainModel, JXC_Trd_RcpList listModel)
        {
            // Removes one line and refreshes the header. The delete is queued first so the
            // header's TotalAmt subquery no longer counts it: lines of 10 and 5 minus the 5 leave
            // 10. If it was the only line, SUM over no rows yields NULL, so TotalAmt becomes NULL.
            DateTime now = commonService.GetNow();

            List<string> dosqlList = new List<string>();
            // Only AdjSubmitTime is cleared on the header here; FirstChkTime keeps the caller's
            // value and is written when it is not DateTime.MinValue.
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            // GetListDelSql deletes by ID alone, so only this line is removed, not the rest of the
            // document.
            dosqlList.Add(GetListDelSql(listModel));
            dosqlList.Add(GetMainUpdateSql(mainModel));
            //如有监控码，删除监控码
            if (listModel.MonCode)
            {

                // Here the line's own boolean MonCode decides, and the delete matches monitoring
                // rows by document number and line ID, removing every code recorded for that line.
                dosqlList.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(listModel.RcpNo) + "' and TrdID='" + SqlText(listModel.ID) + "' ;");
            }
            return DBHelper.ExecuteNonQueryTran(dosqlList);
        }

        /// <summary>
        /// Extends the line removal with the sale side: when saleModel is given, its header is
        /// rewritten and every sale line whose RcpID equals the deleted line's ID is removed in the
        /// same list.
        /// </summary>
        public bool DelRcpModel(JXC_Trd_RcpMain mainModel, JXC_Trd_RcpList listModel, JXC_Trd_SaleMain saleModel)
        {
            DateTime now = commonService.GetNow();

            List<string> dosqlList = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            // Delete before header update, for the same TotalAmt reason as the overload above.
            dosqlList.Add(GetListDelSql(listModel));
            dosqlList.Add(GetMainUpdateSql(mainModel));
            //如有销售记录，一并作废
            if (saleModel != null)
            {
                // The sale header keeps existing; it is rewritten from saleModel, matched by
                // RcpNo, while only the sale lines tied to this receipt line are deleted.
                dosqlList.Add(GetSaleMainUpdateSql(saleModel));
                // The sale line's RcpID column holds the receipt line's ID, which is how sale
                // lines tie back to JXC_Trd_RcpList rows.
                dosqlList.Add(string.Format("delete from jxc_trd_salelist where RcpID='{0}'", SqlText(listModel.ID)));
            }

            //如有监控码，删除监控码
            if (listModel.MonCode)
            {
                // Monitoring rows go by document number plus line ID, so codes of other lines in
                // the same document stay.
                dosqlList.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(listModel.RcpNo) + "' and TrdID='" + SqlText(listModel.ID) + "' ;");
            }
            return DBHelper.ExecuteNonQueryTran(dosqlList);
        }

        /// <summary>
        /// 审核单据写库存和销售记录
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="saleModel"></param>
        /// <param name="saleList"></param>
        /// <param name="batchList"></param>
        /// <returns></returns>
        public bool Audit(JXC_Trd_RcpMain mainModel, JXC_Trd_SaleMain saleModel, List<JXC_Trd_SaleList> saleList, List<JXC_Good_Batch> batchList, int regesisterNo)
        {
            // Approves a document in one statement list: marks all lines and the header checked,
            // inserts the sale header and lines, credits saleModel.Integral to the member, deducts
            // stock per batch and per good, and writes payment rows.
            DateTime now = commonService.GetNow();

            List<string> dosqlList = new List<string>();

            // Setting AdjSubmitTime to MinValue and FirstChkTime to now changes only the in-memory
            // model; GetMainUpdateAllSql itself writes SYSDATE() to both columns.
            mainModel.AdjSubmitTime = DateTime.MinValue;

            mainModel.FirstChkTime = now;
            // The line and header approval statements set fixed values and do not touch TotalAmt,
            // so their relative order does not change any total.
            dosqlList.Add(GetListUpdateAllSql(mainModel.RcpNo));
            //更新主单
            dosqlList.Add(GetMainUpdateAllSql(mainModel));

            //生成销售单
            saleModel.RptStatus = 1;
            // The sale header is inserted with RptStatus 1, set on saleModel just above, so the
            // caller's object also carries 1 afterwards.
            dosqlList.Add(GetSaleMainAddSql(saleModel));
            // Adds the sale's Integral to both member counters; for Integral 12.5 and MemberID 7
            // the text reads CurrIntegral=CurrIntegral+12.5,TotalIntegral=TotalIntegral+12.5 where
            // ID=7.
            dosqlList.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", saleModel.Integral, saleModel.Integral, saleModel.MemberID));
            foreach (JXC_Trd_SaleList item in saleList)
            {
                // Each sale line is stamped RptStatus 1 on the caller's object before its insert
                // is built.
                item.RptStatus = 1;
                dosqlList.Add(GetSaleListAddSql(item));
            }
            //减库存
            foreach (JXC_Good_Batch item in batchList)
            {
                // Each batch entry yields two deductions: one on its JXC_Good_Batch row by
                // GoodCode and BatchNo, and one on the good's total in JXC_Good_BaseInfo by
                // GoodCode; IsRetailUnit picks the retail or whole-unit column in both.
                dosqlList.Add(GetBatchSql(item));

                dosqlList.Add(GetGoodUpdateSql(item));
            }

            //生成付款记录
            dosqlList.Add(GetSalePaySql(mainModel, saleModel.SaleNo, saleModel.OperID, regesisterNo));

            // Every approval statement is submitted in the single ExecuteNonQueryTran call below,
            // in the order queued.
            return DBHelper.ExecuteNonQueryTran(dosqlList);
        }

        /// <summary>
        /// Builds, without running, a stock deduction on a good's total: with IsRetailUnit true it
        /// subtracts model.RetailsStkQty from RetailStkQty, otherwise model.StkQty from StkQty; a
        /// StkQty of 3 against a stored 40 leaves 37.
        /// </summary>
        public string GetGoodUpdateSql(JXC_Good_Batch model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_BaseInfo set ");
            if (model.IsRetailUnit)
            {
                // The batch model's field is spelled RetailsStkQty while this table's column is
                // RetailStkQty; each name is as its source defines it.
                strSql.Append(" RetailStkQty=RetailStkQty-" + model.RetailsStkQty);
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + model.StkQty);
            }
            // Matches by GoodCode only, so the deduction applies to the good's overall stock, not
            // to one batch.
            strSql.Append(" where GoodCode='" + SqlText(model.GoodCode) + "'");
            return strSql.ToString();
        }

        #region 单据销售明细

        /// <summary>
        /// 更新销售主单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMainUpdateAllSql(JXC_Trd_RcpMain model)
        {
            // Sets the caller's model.RptStatus to 1 as a side effect, then returns a header
            // update that marks the document checked, stamps both times with the database clock,
            // sets RptStatus 1, clears RptFileName and records the auditor; no other column
            // changes.
            model.RptStatus = 1;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Trd_RcpMain set ChkState=1,");
            strSql.Append(" FirstChkTime =SYSDATE(), ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            // A null AuditorID becomes the word null so the statement stays valid; AuditorName
            // goes through SqlText like every other text value.
            strSql.Append(" AuditorID = " + (model.AuditorID == null ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" AuditorName = '" + SqlText(model.AuditorName) + "'");
            // Keyed by RcpNo, so exactly the one header of the document is approved.
            strSql.Append(" where RcpNo= '" + SqlText(model.RcpNo) + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// 更新销售单据
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public string GetListUpdateAllSql(string No)
        {
            // Marks every line of the document checked in one statement, resetting RptBeforeStatus
            // to 0 and RptStatus to 1, clearing RptFileName and stamping both times with
            // SYSDATE(); a number with no lines matches zero rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RcpList set ChkState=1,");
            strSql.Append(" RptBeforeStatus =0, ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime = sysdate() ");
            // Matches by RcpNo, so the number passed must be the document's header number.
            strSql.Append(" where RcpNo= '" + SqlText(No) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 更新主单据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMainUpdateSql(JXC_Trd_RcpMain model)
        {
            // Builds the full header update from the model as literal SQL without running it, so
            // callers decide where it sits in their list; RptStatus, RptBeforeStatus and
            // RptFileName are never written here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RcpMain set ");
            // RcpNo is set to the same value it is matched on, so the document keeps its number.
            strSql.Append(" RcpNo = '" + SqlText(model.RcpNo) + "', ");
            strSql.Append(" DeptName = '" + SqlText(model.DeptName) + "', ");
            // bool.ToString gives True or False, which is written unquoted as a boolean literal;
            // the same holds for ChkState, IsInnerRcp and ClientSex below.
            strSql.Append(" IsSale = " + model.IsSale.ToString() + ", ");
            strSql.Append(" Times = " + model.Times + ", ");
            // TotalAmt does not use model.TotalAmt; it becomes the sum of the lines carrying this
            // RcpNo at the moment the statement runs, which is why callers queue line changes
            // ahead of it. With no lines SUM yields NULL.
            strSql.Append(" TotalAmt = " + string.Format("(SELECT sum(TotalAmt) from JXC_Trd_RcpList where RcpNo='{0}')",SqlText(model.RcpNo)) + ", ");
            // Decimal and int fields are appended through their default ToString text, unquoted.
            strSql.Append(" Payment = " + model.Payment + ", ");
            strSql.Append(" FavorableAmt = " + model.FavorableAmt + ", ");
            strSql.Append(" Integral = " + model.Integral + ", ");
            strSql.Append(" SBPayAmt = " + model.SBPayAmt + ", ");
            strSql.Append(" PerPayAmt = " + model.PerPayAmt + ", ");
            strSql.Append(" CashPayAmt = " + model.CashPayAmt + ", ");
            strSql.Append(" CardPayAmt = " + model.CardPayAmt + ", ");
            strSql.Append(" CardType = '" + SqlText(model.CardType) + "', ");
            strSql.Append(" CardNo = '" + SqlText(model.CardNo) + "', ");
            // Dates go through DataTypeConvert.datetime_to_string and are wrapped in quotes, so
            // their text form comes from that helper.
            strSql.Append(" MakeRcpTime = '" + DataTypeConvert.datetime_to_string(model.MakeRcpTime) + "', ");
            strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            strSql.Append(" Remark = '" + SqlText(model.Remark) + "', ");
            // Nullable IDs become the word null when empty; non-nullable numbers such as Times and
            // MakerID are appended directly.
            strSql.Append(" IDType = " + (model.IDType == null ? "null" : model.IDType.ToString()) + ", ");
            strSql.Append(" SellerID = " + (model.SellerID == null ? "null" : model.SellerID.ToString()) + ", ");
            strSql.Append(" SellerName = '" + SqlText(model.SellerName) + "', ");
            strSql.Append(" MemberID = " + (model.MemberID == null ? "null" : model.MemberID.ToString()) + ", ");
            strSql.Append(" MemberName = '" + SqlText(model.MemberName) + "', ");
            strSql.Append(" MakerID = " + model.MakerID + ", ");
            strSql.Append(" MakerName = '" + SqlText(model.MakerName) + "', ");
            strSql.Append(" MakeTime = '" + DataTypeConvert.datetime_to_string(model.MakeTime) + "', ");
            strSql.Append(" AuditorID = " + (model.AuditorID == null ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" NotepaperNo = '" + SqlText(model.NotepaperNo) + "', ");
            strSql.Append(" AuditorName = '" + SqlText(model.AuditorName) + "', ");
            // FirstChkTime and AdjSubmitTime enter the set list only when they differ from
            // DateTime.MinValue; that convention is how callers keep the stored times. Each piece
            // ends in a comma, so the assignment after it must always be present.
            if (model.FirstChkTime!=DateTime.MinValue)
            {
                strSql.Append(" FirstChkTime ='" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "', ");
            }
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime ='" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            strSql.Append(" IsInnerRcp = " + model.IsInnerRcp.ToString() + ", ");
            strSql.Append(" Client = '" + SqlText(model.Client) + "', ");
            strSql.Append(" ClientSex = " + model.ClientSex.ToString()+ ", ");
            strSql.Append(" ClientAge = " + model.ClientAge + ", ");
            strSql.Append(" ClientCard = '" + SqlText(model.ClientCard) + "', ");
            strSql.Append(" Hospital = '" + SqlText(model.Hospital) + "', ");
            // DeptID and the DoctName, DoctID pair follow the same null-to-word rule as the other
            // nullable IDs.
            strSql.Append(" DeptID = " + (model.DeptID == null ? "null" : model.DeptID.ToString())+",");
            strSql.Append(" DoctName = '" + SqlText(model.DoctName) + "', ");
            // DoctID is the last assignment and has no trailing comma before where; adding a
            // column after it means moving that comma.
            strSql.Append(" DoctID = " + (model.DoctID == null ? "null" : model.DoctID.ToString()));
            
            // The where clause reuses the escaped RcpNo, so the update affects at most the rows
            // with that number.
            strSql.Append(" where RcpNo='" + SqlText(model.RcpNo) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 新增销售单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListAddSql(JXC_Trd_RcpList model)
        {
            // Builds an insert of one line as literal SQL, including DoesType, which the
            // parameterised AddRcpList lacks. Values are appended positionally, so the column list
            // and the value sequence below must keep the same order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RcpList(");
            strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,IsRetailUnit,Price,");
            strSql.Append("TotalAmt,Integral,RcpNo,MonCode,PackLevel,MakeRcpTime,PackRate,ChkState,");
            strSql.Append("FirstChkTime,");
            strSql.Append("AdjSubmitTime,");
            strSql.Append("Client,GoodCode,GoodStdCode,Style,GoodType,DrugName,RptBeforeStatus,");
            strSql.Append("RptStatus,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RcpQty,RetailRate,DoesType");
            strSql.Append(") values (");
            // The ID is supplied by the caller as text and quoted.
            strSql.Append("'" + SqlText(model.ID) + "',");
            strSql.Append("'" + SqlText(model.GoodName) + "','" + SqlText(model.Factory) + "','");
            // Null MftDate and UsefulDate become SQL NULL; other dates are quoted after
            // datetime_to_string formatting.
            strSql.Append(SqlText(model.BatchNo) + "'," + (model.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            // MftDateEx and UsefulDateEx are separate text columns written next to the real dates,
            // each quoted and escaped.
            strSql.Append((model.UsefulDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ",'" + SqlText(model.MftDateEx) + "','" + SqlText(model.UsefulDateEx) + "'," + model.Quantity + ",'");
            strSql.Append(SqlText(model.Unit) + "'," + model.IsRetailUnit + ",");
            strSql.Append(model.Price + "," + model.TotalAmt + "," + model.Integral + ",'");
            strSql.Append(SqlText(model.RcpNo) + "',");
            // The line's MonCode is a boolean here, written as True or False, unlike
            // JXC_Trd_MonCode.MonCode, which is text.
            strSql.Append(model.MonCode.ToString() + ",");
            strSql.Append(model.PackLevel + ",'" + model.MakeRcpTime + "',");
            strSql.Append(model.PackRate + "," + model.ChkState + ",");
            // FirstChkTime and AdjSubmitTime at DateTime.MinValue become NULL; AddRcpModel always
            // sets both to MinValue before calling this.
            if (model.FirstChkTime != DateTime.MinValue)
            {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',");
            }
            else
                strSql.Append("null,");
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',");
            }
            else
                strSql.Append("null,");

            strSql.Append("'" + SqlText(model.Client) + "','");
            strSql.Append(SqlText(model.GoodCode) + "','" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(model.Style) + "',");
            // A null GoodType becomes the word null; otherwise its number is written unquoted.
            strSql.Append((model.GoodType == null ? "null" : model.GoodType.ToString()) + ",'" + SqlText(model.DrugName) + "',");
            strSql.Append(model.RptBeforeStatus + ", ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(" '" + SqlText(model.RptFileName) + "',");
            strSql.Append(" '" + SqlText(model.GbCode) + "', ");
            strSql.Append(" '" + SqlText(model.MinUnit) + "', ");
            strSql.Append(model.MinUnitCount + ", ");
            strSql.Append(model.ConvertRate + ",");
            strSql.Append(model.RcpQty + ",");
            strSql.Append(model.RetailRate + ", ");
            // DoesType closes the values list, matching its last place in the column list.
            strSql.Append("'" + SqlText(model.DoesType) + "') ");
            return strSql.ToString();
        }

        /// <summary>
        /// 保存销售单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListUpdateSql(JXC_Trd_RcpList model)
        {
            // Builds a line update keyed by ID; FirstChkTime is never written, AdjSubmitTime only
            // when it is not DateTime.MinValue, and RptStatus, RptBeforeStatus and RptFileName
            // stay as stored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RcpList set ");
            strSql.Append(" GoodName = '" + SqlText(model.GoodName) + "', ");
            strSql.Append(" Factory = '" + SqlText(model.Factory) + "', ");
            strSql.Append(" BatchNo = '" + SqlText(model.BatchNo) + "', ");
            // Null dates become SQL NULL here as in the insert, clearing the stored value.
            strSql.Append(" MftDate = " + (model.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ", ");
            strSql.Append(" UsefulDate = " + (model.UsefulDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            strSql.Append(" MftDateEx = '" + SqlText(model.MftDateEx) + "', ");
            strSql.Append(" UsefulDateEx = '" + SqlText(model.UsefulDateEx) + "', ");
            strSql.Append(" Quantity = " + model.Quantity + ", ");
            strSql.Append(" RcpQty = " + model.RcpQty + ", ");
            strSql.Append(" Unit = '" + SqlText(model.Unit) + "', ");
            strSql.Append(" IsRetailUnit = " + model.IsRetailUnit.ToString() + ", ");
            strSql.Append(" Price = " + model.Price + ", ");
            strSql.Append(" TotalAmt = " + model.TotalAmt + ", ");
            strSql.Append(" Integral = " + model.Integral + ", ");
            // RcpNo is written from the model, so the stored link to the header always becomes
            // model.RcpNo.
            strSql.Append(" RcpNo = '" + SqlText(model.RcpNo) + "', ");
            strSql.Append(" MonCode = " + model.MonCode.ToString() + ", ");
            strSql.Append(" PackLevel = " + model.PackLevel + ", ");
            strSql.Append(" MakeRcpTime = '" + DataTypeConvert.datetime_to_string(model.MakeRcpTime) + "', ");
            strSql.Append(" PackRate = " + model.PackRate + ", ");
            strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            // MinValue means keep the stored AdjSubmitTime; the callers in this class clear it
            // before building this statement.
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime = '" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            strSql.Append(" Client= '"+SqlText(model.Client)+"', ");
            strSql.Append(" Factory = '" + SqlText(model.Factory) + "', ");
            strSql.Append(" GoodCode = '" + SqlText(model.GoodCode) + "', ");
            strSql.Append(" GoodStdCode = '" + SqlText(model.GoodStdCode) + "', ");
            strSql.Append(" Style = '" + SqlText(model.Style) + "', ");
            strSql.Append(" GoodType = " + (model.GoodType == null ? "null" : model.GoodType.ToString()) + ", ");
            strSql.Append(" DrugName = '" + SqlText(model.DrugName) + "',");
            strSql.Append(" GbCode ='" + SqlText(model.GbCode) + "', ");
            strSql.Append(" MinUnit = '" + SqlText(model.MinUnit) + "', ");
            strSql.Append(" MinUnitCount =" + model.MinUnitCount + ", ");
            strSql.Append(" ConvertRate =" + model.ConvertRate + ", ");
            // RetailRate is the final assignment and has no trailing comma.
            strSql.Append(" RetailRate=" + model.RetailRate);
            // The where clause matches the line by ID, the same key used for reads and deletes.
            strSql.Append(" where ID='" + SqlText(model.ID) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 删除销售单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListDelSql(JXC_Trd_RcpList model)
        {
            // Deletes one line by ID; the caller's header update must come after it for TotalAmt
            // to drop the line.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_RcpList ");
            strSql.Append(" where ID= '" + SqlText(model.ID) + "'");
            return strSql.ToString();
        }

        

        /// <summary>
        /// 新增监控记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMonCodeAddSql(JXC_Trd_MonCode model)
        {
            // Insert for a monitoring-code row linking the code text to a document number (TrdNo)
            // and a line ID (TrdID); the deletes elsewhere in this class match on these same
            // columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_MonCode(");
            strSql.Append("ID,TrdNo,TrdID,MonCode,Quantity,GoodCode");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.ID) + "',");
            strSql.Append("'" + SqlText(model.TrdNo) + "',");
            strSql.Append("'" + SqlText(model.TrdID) + "',");
            strSql.Append("'" + SqlText(model.MonCode) + "',");
            // Quantity is appended unquoted as a number; all other values are quoted text.
            strSql.Append(model.Quantity + ",");
            strSql.Append("'" + SqlText(model.GoodCode) + "')");
            return strSql.ToString();
        }

        /// <summary>
        /// 新增销售主记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetSaleMainAddSql(JXC_Trd_SaleMain model)
        {
            // Insert for a sale header; RcpNo ties it back to its document, which is how
            // GetSaleMainUpdateSql and CancelSale find it later.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleMain(");
            strSql.Append("SaleNo,RxSaleName,IdentityCard,PerPayAmt,Integral,MemberID,OperID,OperName,OperTime,RptStatus,RptFileName,DealType,TrdTime,RcpNo,DueAmt,FavorableAmt,Payment,PayType,SBPayAmt,RptBeforeStatus,IsMonCode");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.SaleNo) + "', ");
            strSql.Append("'" + SqlText(model.RxSaleName) + "', ");
            strSql.Append("'" + SqlText(model.IdentityCard) + "', ");
            strSql.Append(model.PerPayAmt + ", ");
            strSql.Append(model.Integral + ", ");
            strSql.Append(model.MemberID + ", ");
            strSql.Append(model.OperID + ", ");
            strSql.Append("'" + SqlText(model.OperName) + "', ");
            // OperTime and TrdTime come from the model through datetime_to_string, unlike the sale
            // line insert, which uses the database clock.
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.OperTime) + "', ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append("'" + SqlText(model.RptFileName) + "', ");
            strSql.Append(model.DealType + ", ");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.TrdTime) + "', ");
            strSql.Append(" '" + SqlText(model.RcpNo) + "',");
            strSql.Append(model.DueAmt + ", ");
            strSql.Append(model.FavorableAmt + ", ");
            strSql.Append(model.Payment + ", ");
            strSql.Append(model.PayType + ", ");
            strSql.Append(model.SBPayAmt + ",");
            strSql.Append(model.RptBeforeStatus + ",");
            // IsMonCode closes the values list without quotes.
            strSql.Append(model.IsMonCode);
            strSql.Append(") ");
            return strSql.ToString();
        }

        /// <summary>
        /// 更新销售主记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetSaleMainUpdateSql(JXC_Trd_SaleMain model)
        {
            // Keyed by RcpNo, not SaleNo, so it rewrites every sale header of the document;
            // SaleNo, RcpNo, RptStatus, RptFileName and RptBeforeStatus are left as stored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_SaleMain set ");
            strSql.Append(" RxSaleName = '" + SqlText(model.RxSaleName) + "', ");
            strSql.Append(" IdentityCard = '" + SqlText(model.IdentityCard) + "', ");
            strSql.Append(" PerPayAmt = " + model.PerPayAmt + ", ");
            strSql.Append(" Integral = " + model.Integral + ", ");
            strSql.Append(" MemberID = " + model.MemberID + ", ");
            strSql.Append(" OperID = " + model.OperID + ", ");
            strSql.Append(" OperName = '" + SqlText(model.OperName) + "', ");
            strSql.Append(" OperTime = '" + DataTypeConvert.datetime_to_string(model.OperTime) + "', ");
            strSql.Append(" DealType = " + model.DealType + ", ");
            strSql.Append(" TrdTime = '" + DataTypeConvert.datetime_to_string(model.TrdTime) + "', ");
            strSql.Append(" DueAmt = " + model.DueAmt + ", ");
            strSql.Append(" FavorableAmt = " + model.FavorableAmt + ", ");
            strSql.Append(" Payment = " + model.Payment + ", ");
            strSql.Append(" PayType = " + model.PayType + ", ");
            strSql.Append(" SBPayAmt = " + model.SBPayAmt + ",");
            // IsMonCode is the last assignment before where and has no trailing comma.
            strSql.Append(" IsMonCode = " + model.IsMonCode.ToString());
            strSql.Append(" where RcpNo='" + SqlText(model.RcpNo) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 新增销售明细
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetSaleListAddSql(JXC_Trd_SaleList model)
        {
            // Insert for one sale line; RcpID records the receipt line it came from, and the
            // update and delete helpers below match on that column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleList(");
            strSql.Append("ID,ProductName,Factory,DoCode,DoesType,Style,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,IsImport,SaleNo,FactoryAddr,DrgType,ApvNo,IsRetail,Unit,Quantity,Price,Payment,CommAmt,Integral,TrdTime,RcpDrgType,SBNo,YBDrgType,RxType,SellerID,MemberID,DealType,SaleType,GiftGoodCode,OperID,GoodCode,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,MinUnit,MinUnitCount,ConvertRate,GoodStdCode,GBCode,GoodType,GoodBarCode,GoodName,RetailRate,cost");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.ID) + "',");
            // GoodName fills the ProductName column here and the GoodName column again near the
            // end of the values list.
            strSql.Append("'" + SqlText(model.GoodName) + "',");
            strSql.Append("'" + SqlText(model.Factory) + "',");
            strSql.Append("'" + SqlText(model.DoCode) + "',");
            strSql.Append("'" + SqlText(model.DoesType) + "',");
            strSql.Append("'" + SqlText(model.Style) + "',");
            strSql.Append("'" + SqlText(model.BatchNo) + "',");
            // Null dates become SQL NULL, otherwise quoted formatted text, as in the receipt line
            // insert.
            strSql.Append((model.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            strSql.Append((model.UsefulDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ",");
            strSql.Append("'" + SqlText(model.MftDateEx) + "',");
            strSql.Append("'" + SqlText(model.UsefulDateEx) + "',");
            strSql.Append(model.IsImport.ToString() + ",");
            strSql.Append("'" + SqlText(model.SaleNo) + "',");
            strSql.Append("'" + SqlText(model.FactoryAddr) + "',");
            strSql.Append(model.DrgType + ",");
            strSql.Append("'" + SqlText(model.ApvNo) + "',");
            strSql.Append(model.IsRetail.ToString() + ",");
            strSql.Append("'" + SqlText(model.Unit) + "',");
            strSql.Append(model.Quantity + ",");
            strSql.Append(model.Price + ",");
            strSql.Append(model.Payment + ",");
            strSql.Append(model.CommAmt + ",");
            strSql.Append(model.Integral + ",");
            // TrdTime takes the database clock through sysdate(), not model.TrdTime.
            strSql.Append("sysdate(),");
            // A null RcpDrgType becomes the word null; other numeric fields are written directly.
            strSql.Append((model.RcpDrgType == null ? "null" : model.RcpDrgType.ToString()) + ",");
            strSql.Append("'" + SqlText(model.SBNo) + "',");
            strSql.Append("'" + SqlText(model.YBDrgType) + "',");
            strSql.Append("'" + SqlText(model.RxType) + "',");
            strSql.Append(model.SellerID + ",");
            strSql.Append(model.MemberID + ",");
            strSql.Append(model.DealType + ",");
            strSql.Append("'" + SqlText(model.SaleType) + "',");
            strSql.Append("'" + SqlText(model.GiftGoodCode) + "',");
            strSql.Append(model.OperID + ",");
            strSql.Append("'" + SqlText(model.GoodCode) + "',");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.OperTime) + "',");
            strSql.Append(model.RptStatus + ",");
            strSql.Append("'" + SqlText(model.RptFileName) + "',");
            strSql.Append("'" + SqlText(model.RcpID) + "',");
            strSql.Append(model.RptBeforeStatus + ",");
            strSql.Append(model.MonCode.ToString() + ",");
            strSql.Append("'" + SqlText(model.MinUnit) + "',");
            strSql.Append(model.MinUnitCount + ",");
            strSql.Append(model.ConvertRate + ",");
            strSql.Append("'" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(model.GBCode) + "',");
            strSql.Append(model.GoodType + ",");
            strSql.Append("'" + SqlText(model.GoodBarCode) + "',");
            strSql.Append("'" + SqlText(model.GoodName) + "',");
            strSql.Append(model.RetailRate + ",");
            // Cost closes the values list unquoted.
            strSql.Append(model.Cost );
            strSql.Append(") ");
            return strSql.ToString();
        }

        /// <summary>
        /// Rewrites every sale line whose RcpID equals model.RcpID, so all sale lines derived from
        /// one receipt line get the same values; TrdTime is reset to the database clock each time.
        /// </summary>
        public string GetSaleListUpdateSql(JXC_Trd_SaleList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_SaleList");
            strSql.Append(" set ");
            strSql.Append("GoodName= '"+SqlText(model.GoodName)+"',");
            strSql.Append("Factory='"+SqlText(model.Factory)+"',");
            strSql.Append("DoCode='"+SqlText(model.DoCode)+"',");
            strSql.Append("DoesType='"+SqlText(model.DoesType)+"',");
            strSql.Append("Style='"+SqlText(model.Style)+"',");
            strSql.Append("BatchNo='"+SqlText(model.BatchNo)+"',");
            strSql.Append(" MftDate = " + (model.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ", ");
            strSql.Append(" UsefulDate = " + (model.UsefulDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            strSql.Append(" MftDateEx = '" + SqlText(model.MftDateEx) + "', ");
            strSql.Append(" UsefulDateEx = '" + SqlText(model.UsefulDateEx) + "', ");
            strSql.Append("IsImport="+model.IsImport.ToString()+",");
            strSql.Append("FactoryAddr='"+SqlText(model.FactoryAddr)+"',");
            strSql.Append("DrgType="+model.DrgType+",");
            strSql.Append("ApvNo='"+SqlText(model.ApvNo)+"',");
            strSql.Append("IsRetail="+model.IsRetail.ToString()+",");
            strSql.Append("Unit='"+SqlText(model.Unit)+"',");
            strSql.Append("Quantity="+model.Quantity+",");
            strSql.Append("Price="+model.Price+",");
            strSql.Append("Payment="+model.Payment+",");
            strSql.Append("CommAmt="+model.CommAmt+",");
            strSql.Append("Integral="+model.Integral+",");
            strSql.Append("TrdTime=sysdate(),");
            strSql.Append("RcpDrgType="+(model.RcpDrgType==null?"null":model.RcpDrgType.ToString())+",");
            strSql.Append("SBNo='"+SqlText(model.SBNo)+"',");
            strSql.Append("YBDrgType='"+SqlText(model.YBDrgType)+"',");
            strSql.Append("RxType='"+SqlText(model.RxType)+"',");
            strSql.Append("SellerID="+model.SellerID+",");
            strSql.Append("MemberID=" + model.MemberID + ",");
            strSql.Append("DealType=" + model.DealType+ ",");
            strSql.Append("SaleType='"+SqlText(model.SaleType)+"',");
            strSql.Append("GiftGoodCode='" + SqlText(model.GiftGoodCode) + "',");
            strSql.Append("OperID=" + model.OperID + ",");
            strSql.Append("GoodCode='" + SqlText(model.GoodCode) + "',");
            strSql.Append("OperTime='" + DataTypeConvert.datetime_to_string(model.OperTime) + "',");
            strSql.Append("MonCode=" + model.MonCode.ToString() + ",");
            strSql.Append("MinUnit='" + SqlText(model.MinUnit) + "',");
            strSql.Append("MinUnitCount=" + model.MinUnitCount + ",");
            strSql.Append("ConvertRate=" + model.ConvertRate + ",");
            strSql.Append("GoodStdCode='" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("GBCode='" + SqlText(model.GBCode) + "',");
            strSql.Append("GoodType='" + SqlText(model.GoodType) + "',");
            strSql.Append("GoodBarCode='" + SqlText(model.GoodBarCode) + "',");
            strSql.Append("GoodName='" + SqlText(model.GoodName) + "',");
            strSql.Append("RetailRate=" + model.RetailRate + ",");
            strSql.Append("Cost=" + model.Cost );
            // Matching on RcpID rather than the sale line's own ID is what lets a receipt-line
            // edit reach its sale lines.
            strSql.Append(" where RcpID='" + SqlText(model.RcpID) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 删除销售单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetSaleListDelSql(string id)
        {
            // Deletes by RcpID, the receipt line's ID, so all sale lines taken from that line go
            // at once.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_SaleList ");
            strSql.Append(" where RcpID= '" + SqlText(id) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 增加收款记录
        /// </summary>
        /// <param name="model"></param>
        /// <param name="saleNo"></param>
        /// <param name="operID"></param>
        /// <param name="cashNo"></param>
        /// <returns></returns>
        public string GetSalePaySql(JXC_Trd_RcpMain model, string saleNo, int operID, int cashNo)
        {
            // Returns one string holding several semicolon-separated statements: a delete of
            // existing payment rows for saleNo, so a repeat call replaces rather than duplicates,
            // followed by up to two inserts.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from JXC_Trd_SalePay where SaleNo='{0}';",SqlText(saleNo)));
            // Runs at once, outside the list, reading ConvRatio from JXC_B_Cambist for the
            // header's PayType.
            object currRatio = commonService.GetFieldValue("JXC_B_Cambist", "ConvRatio", string.Format("Code={0}", model.PayType));
            string curr;
            // A missing row or empty value falls back to 0, which is then written as ExcRate on
            // both payment rows.
            if (currRatio == null || string.IsNullOrEmpty(currRatio.ToString()))
            {
                curr = "0";
            }
            else
                curr = currRatio.ToString();
            // A cash row is written only for a positive CashPayAmt and a card row only for a
            // positive CardPayAmt; CashPayAmt 30 with CardPayAmt 0 gives the delete plus one cash
            // insert, and both at zero give only the delete.
            if (model.CashPayAmt > 0)
	        {
                strSql.Append("Insert into JXC_Trd_SalePay (");
                strSql.Append("SaleNo,");
                strSql.Append("PayCode,");
                strSql.Append("PayAmt,");
                strSql.Append("CashID,");
                strSql.Append("PayTime,");
                strSql.Append("IsCard,");
                strSql.Append("ExcRate,");
                strSql.Append("OperID) ");
                strSql.Append(" Values(");
                strSql.Append("'" + SqlText(saleNo) + "',");
                // The cash row uses the fixed PayCode 'RMB' and IsCard 0, and has no CardNo
                // column.
                strSql.Append("'RMB',");
                strSql.Append(model.CashPayAmt + ",");
                // cashNo is an int but is written quoted, so CashID receives its decimal text.
                strSql.Append("'" +cashNo + "',");
                strSql.Append("sysdate(),");
                strSql.Append("0,");
                strSql.Append(curr + ",");
                strSql.Append(operID + "); ");
	        }
            if (model.CardPayAmt > 0)
            {
                // The card row takes its PayCode from the header's CardType, stores CardNo and
                // writes IsCard 1.
                strSql.Append("Insert into JXC_Trd_SalePay (");
                strSql.Append("SaleNo,");
                strSql.Append("PayCode,");
                strSql.Append("PayAmt,");
                strSql.Append("CashID,");
                strSql.Append("CardNo,");
                strSql.Append("PayTime,");
                strSql.Append("IsCard,");
                strSql.Append("ExcRate,");
                strSql.Append("OperID) ");
                strSql.Append(" Values(");
                strSql.Append("'" + SqlText(saleNo) + "',");
                strSql.Append("'" + SqlText(model.CardType) + "',");
                strSql.Append(model.CardPayAmt + ",");
                strSql.Append("'" +cashNo + "',");
                strSql.Append("'" + SqlText(model.CardNo) + "',");
                strSql.Append("sysdate(),");
                strSql.Append("1,");
                strSql.Append(curr + ",");
                strSql.Append(operID + ");");
            }
            // The returned text runs as one entry of the caller's list, so all its statements
            // execute together at that point in the order.
            return strSql.ToString();
        }

        /// <summary>
        /// 更新批发库存现有数量
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetBatchSql(JXC_Good_Batch model)
        {
            // Builds a deduction on one batch row matched by GoodCode and BatchNo; IsRetailUnit
            // picks RetailsStkQty, reduced by model.RetailsStkQty, or StkQty, reduced by
            // model.StkQty, so a stored StkQty of 20 with model.StkQty 4 becomes 16.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_Batch set ");
            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailsStkQty=RetailsStkQty-" + model.RetailsStkQty + ",");
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + model.StkQty + ",");
            }
            // Status is set true and LastMdfTime refreshed on every deduction, whichever column
            // was reduced.
            strSql.Append(" Status=true,");
            strSql.Append(" LastMdfTime=SYSDATE(), ");
            strSql.Append(" LastMdfTime=SYSDATE() ");
            // Both GoodCode and BatchNo must match, so only the named batch changes.
            strSql.Append(string.Format(" where GoodCode='{0}' and BatchNo='{1}' ", SqlText(model.GoodCode), SqlText(model.BatchNo)));
            return strSql.ToString();
        }

        /// <summary>
        /// 生成库存调整记录
        /// </summary>
        /// <param name="model"></param>
        /// <param name="flag">修改还是新增：0：新增</param>
        /// <returns></returns>
        public string GetStkAdjustSql(JXC_Trd_StkAdjust model, int flag)
        {
            // opratorType is flag minus 4: flag 4 writes 0 and flag 6 writes 2.
            int opratorType = flag - 4;
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_Trd_StkAdjust(");
			strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");
			strSql.Append(") values (");
            strSql.Append("sysdate(),");
			// Trdype is always the fixed text 'CF' here, as in the inline adjustment inserts in
			// SureSale and CancelSale.
			strSql.Append("'CF',");
			strSql.Append("'" + SqlText(model.TrdMainID) + "',");
			strSql.Append("'" + SqlText(model.TrdListID) + "',");
			strSql.Append("'" + SqlText(model.GoodCode) + "',");
			strSql.Append("'" + SqlText(model.GoodStdCode) + "',");
			strSql.Append("'" + SqlText(model.BatchNo) + "',");
			// Both quantities are written negated, so a model holding 5 records -5; RptFileName is
			// always empty and RptBeforeStatus always NULL.
			strSql.Append((-model.AllStcAdjQty) + ",");
            strSql.Append((-model.RetailStcAdjQty) + ", ");
            strSql.Append("'', ");
            strSql.Append("null, ");
			// RptStatus is taken from the model as is, unlike the inline inserts, which derive 0
			// or 1 from the sale line.
			strSql.Append(model.RptStatus + ", ");
            strSql.Append(opratorType + ") ");
			return strSql.ToString();
        }

        /// <summary>
        /// 更新销售单中数量
        /// </summary>
        /// <param name="rcpMainModel"></param>
        /// <param name="rcpModelList"></param>
        /// <returns></returns>
        public bool Update(JXC_Trd_RcpMain rcpMainModel, List<JXC_Trd_RcpList> rcpModelList)
        {
            // Writes new quantities in one list: for each line Quantity, TotalAmt, Integral and
            // AdjSubmitTime by ID, then the header's Times, TotalAmt and Integral. The header
            // TotalAmt comes from the model, not from a sum of lines.
            List<string> dosqlList = new List<string>();
            StringBuilder strSql = new StringBuilder();
            #region 修改入库单发药数据

            // An empty list still issues the header update.
            foreach (JXC_Trd_RcpList rcpModel in rcpModelList)
            {
                strSql = new StringBuilder();
                // Line values are formatted straight into the text; only the ID is escaped and
                // quoted.
                strSql.Append(string.Format(" update JXC_Trd_RcpList set Quantity ={0},TotalAmt={1},Integral={2},AdjSubmitTime=sysdate() where ID='{3}'",
                    rcpModel.Quantity, rcpModel.TotalAmt, rcpModel.Integral, SqlText(rcpModel.ID)));
                dosqlList.Add(strSql.ToString());
            }

            strSql = new StringBuilder();

            // Header and line AdjSubmitTime both take the database clock in the same list.
            strSql.Append(string.Format(" update JXC_Trd_RcpMain set Times={0} ,TotalAmt={1},Integral={2},AdjSubmitTime=sysdate()  where RcpNo='{3}' ",
                rcpMainModel.Times, rcpMainModel.TotalAmt, rcpMainModel.Integral, SqlText(rcpMainModel.RcpNo)));
            dosqlList.Add(strSql.ToString());

            #endregion
            return DBHelper.ExecuteNonQueryTran(dosqlList);
        }

        /// <summary>
        /// 确认销售
        /// </summary>
        /// <param name="rcpModel"></param>
        /// <param name="saleModel"></param>
        /// <param name="saleList"></param>
        /// <param name="regesisterNo"></param>
        /// <returns></returns>
        public bool SureSale(JXC_Trd_RcpMain rcpModel, JXC_Trd_SaleMain saleModel, List<JXC_Trd_SaleList> saleList, int regesisterNo)
        {
            // Confirms a document and creates its sale from a list of sale lines in one statement
            // list; saleModel.RptStatus is set to 1 on the caller's object before the header
            // insert is built.
            saleModel.RptStatus = 1;
            List<string> dosqlList = new List<string>();
            StringBuilder strSql = new StringBuilder();
            #region 新增销售记录

            //更新订单
            rcpModel.FirstChkTime = DateTime.Now;
            // The header first goes through GetMainUpdateSql with FirstChkTime from the client
            // clock, then GetMainUpdateAllSql writes ChkState, RptStatus, FirstChkTime and
            // AdjSubmitTime again with fixed values and SYSDATE(); since the list runs in order,
            // the later values are the ones that remain.
            dosqlList.Add(GetListUpdateAllSql(rcpModel.RcpNo));
            dosqlList.Add(GetMainUpdateSql(rcpModel));
            dosqlList.Add(GetListUpdateAllSql(rcpModel.RcpNo));
            dosqlList.Add(GetMainUpdateAllSql(rcpModel));

            //生成销售主信息
            dosqlList.Add(GetSaleMainAddSql(saleModel));
            // Adds the sale's Integral to both member counters, the same statement Audit uses.
            dosqlList.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", saleModel.Integral, saleModel.Integral, saleModel.MemberID));
            foreach (JXC_Trd_SaleList item in saleList)
            {
                // RptStatus is set to 1 before the insert, so the adjustment row below always
                // takes the else branch and records RptStatus 0.
                item.RptStatus = 1;
                dosqlList.Add(GetSaleListAddSql(item));
                //更新库存
                strSql = new StringBuilder();
                strSql.Append("update JXC_Good_Batch set ");
                // IsRetail picks which batch column loses item.Quantity; the same flag then picks
                // the adjustment column and the base-info column, so all three stay on the same
                // unit.
                if (item.IsRetail)
                {
                    strSql.Append(" RetailsStkQty=RetailsStkQty-" + item.Quantity + ",");
                }
                else
                {
                    strSql.Append(" StkQty=StkQty-" + item.Quantity + ",");
                }
                strSql.Append(" LastMdfTime=SYSDATE(), ");
                // LatelySaleTime takes the sale line's TrdTime from the model, not the database
                // clock.
                strSql.Append(" LatelySaleTime='" + DataTypeConvert.datetime_to_string(item.TrdTime) + "'");
                strSql.Append(" where GoodCode='" + SqlText(item.GoodCode) + "'");
                strSql.Append(" and BatchNo='" + SqlText(item.BatchNo) + "'");
                dosqlList.Add(strSql.ToString());


                //生成库存调整记录
                strSql = new StringBuilder();
                strSql.Append("insert into JXC_Trd_StkAdjust(");
                strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");
                strSql.Append(") values (");
                strSql.Append("sysdate(),");
                strSql.Append("'CF',");
                // TrdMainID holds the sale number and TrdListID the sale line ID, linking each
                // adjustment to the sale rows inserted above.
                strSql.Append("'" + SqlText(saleModel.SaleNo) + "',");
                strSql.Append("'" + SqlText(item.ID) + "',");
                strSql.Append("'" + SqlText(item.GoodCode) + "',");
                strSql.Append("'" + SqlText(item.GoodStdCode) + "',");
                strSql.Append("'" + SqlText(item.BatchNo) + "',");
                // The negated quantity goes into the retail column when IsRetail, with 0 in the
                // whole-unit column, and the reverse otherwise; IsRetail true with Quantity 3
                // writes AllStcAdjQty 0 and RetailStcAdjQty -3.
                if (item.IsRetail)
                {
                    strSql.Append("0,");
                    strSql.Append((-item.Quantity) + ",");
                }
                else
                {
                    strSql.Append((-item.Quantity) + ", ");
                    strSql.Append("0,");
                }
                strSql.Append("'', ");
                strSql.Append("null, ");
                if (item.RptStatus > 1)
                    strSql.Append("1,");
                else
                    strSql.Append("0,");

                // OpratorType is 0 on these deductions; CancelSale writes 2 on its restoring rows.
                strSql.Append("0)");
                dosqlList.Add(strSql.ToString());

                strSql = new StringBuilder();
                // The good's overall stock drops by the same quantity as its batch, matched by
                // GoodCode only.
                strSql.Append(" update JXC_Good_BaseInfo set ");
                if (item.IsRetail)
                {
                    strSql.Append(" RetailStkQty=RetailStkQty-" + item.Quantity);
                }
                else
                {
                    strSql.Append(" StkQty=StkQty-" + item.Quantity);
                }
                strSql.Append(" where GoodCode='" + SqlText(item.GoodCode) + "'");
                dosqlList.Add(strSql.ToString());

            }
            // Payment rows follow all stock statements, built from the header's cash and card
            // amounts.
            dosqlList.Add(GetSalePaySql(rcpModel, saleModel.SaleNo, saleModel.OperID, regesisterNo));

            // Final status pass over header and lines with the shared CASE; GetMainUpdateAllSql
            // and GetListUpdateAllSql already set RptStatus to 1 earlier in the list, so this pass
            // finds 1 and keeps 1.
            dosqlList.Add("update JXC_Trd_RcpMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + SqlText(rcpModel.RcpNo) + "'");
            dosqlList.Add("update JXC_Trd_RcpList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + SqlText(rcpModel.RcpNo) + "'");

            #endregion

            return DBHelper.ExecuteNonQueryTran(dosqlList);
        }

        /// <summary>
        /// 得到当前会员的信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public JXC_B_Member GetMemBerModel(int ID)
        {
            // Reads one member by its integer ID through a bound parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_Member ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
				DBFactory.CreateParameter("?ID", DbType.Int32,ID)};

            return DBHelper.ReaderToModel<JXC_B_Member>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Reads one sale header by SaleNo, bound as a 19-character string.
        /// </summary>
        public JXC_Trd_SaleMain GetSaleMainModel(string SaleNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_trd_salemain ");
            strSql.Append(" where SaleNo=?SaleNo  ");
            DbParameter[] parameters = {
				DBFactory.CreateParameter("?SaleNo", DbType.String,19,SaleNo)};

            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Sale line query with the same verbatim where and order by handling as the other list
        /// readers.
        /// </summary>
        public List<JXC_Trd_SaleList> GetSaleGoodList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_SaleList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Counts sale headers; an empty query counts them all.
        /// </summary>
        public int GetSaleMainCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_salemain ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object result = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 取消销售
        /// </summary>
        /// <param name="rcpModel"></param>
        /// <param name="saleModel"></param>
        /// <param name="saleList"></param>
        /// <returns></returns>
        public bool CancelSale(JXC_Trd_RcpMain rcpModel, JXC_Trd_SaleMain saleModel, List<JXC_Trd_SaleList> saleList)
        {
            // Reverses a confirmed sale in one list: rewrites the header, removes payment and sale
            // header rows, takes the sale's Integral back off the member, and for every sale line
            // deletes it, restores stock and logs a positive adjustment.
            List<string> dosqlList = new List<string>();
            StringBuilder strSql = new StringBuilder();
            #region 作废销售记录

            //作废销售记录
            dosqlList.Add(GetMainUpdateSql(rcpModel));
            // Payment rows are found through this document's sale headers, so this delete must
            // stay ahead of the SaleMain delete on the next line; reversed, the subquery would
            // find no SaleNo and the payments would remain.
            dosqlList.Add(string.Format("delete from JXC_Trd_SalePay where SaleNo in (select SaleNo from JXC_Trd_SaleMain where RcpNo='{0}');", SqlText(rcpModel.RcpNo)));
            // Every sale header carrying the document number goes, matched by saleModel.RcpNo.
            dosqlList.Add("delete from JXC_Trd_SaleMain where RcpNo='" + SqlText(saleModel.RcpNo) + "'");
            // Subtracts the same Integral that confirmation added; for Integral 12.5 both counters
            // drop by 12.5.
            dosqlList.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral-{0},TotalIntegral=TotalIntegral-{1} where ID={2} ", saleModel.Integral, saleModel.Integral, saleModel.MemberID));
            foreach (JXC_Trd_SaleList item in saleList)
            {
                // Deletes all sale lines sharing this item's RcpID; a later item with the same
                // RcpID then matches nothing, while its stock is still restored.
                dosqlList.Add("delete from JXC_Trd_SaleList where RcpID='" + SqlText(item.RcpID) + "'");

                strSql = new StringBuilder();
                strSql.Append("update JXC_Good_Batch set ");
                if (item.IsRetail)
                {
                    // Stock goes back up by item.Quantity in the column IsRetail selects,
                    // mirroring the deduction in SureSale; LatelySaleTime is not touched.
                    strSql.Append(" RetailsStkQty=RetailsStkQty+" + item.Quantity + ",");
                }
                else
                {
                    strSql.Append(" StkQty=StkQty+" + item.Quantity + ",");
                }
                strSql.Append(" LastMdfTime=SYSDATE() ");
                strSql.Append(" where GoodCode='" + SqlText(item.GoodCode) + "'");
                strSql.Append(" and BatchNo='" + SqlText(item.BatchNo) + "'");
                dosqlList.Add(strSql.ToString());


                //生成库存调整记录
                strSql = new StringBuilder();
                strSql.Append("insert into JXC_Trd_StkAdjust(");
                strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");
                strSql.Append(") values (");
                strSql.Append("sysdate(),");
                strSql.Append("'CF',");
                strSql.Append("'" + SqlText(saleModel.SaleNo) + "',");
                strSql.Append("'" + SqlText(item.ID) + "',");
                strSql.Append("'" + SqlText(item.GoodCode) + "',");
                strSql.Append("'" + SqlText(item.GoodStdCode) + "',");
                strSql.Append("'" + SqlText(item.BatchNo) + "',");
                // The quantity is written positive here, where SureSale wrote it negated, so the
                // two adjustment rows cancel out.
                if (item.IsRetail)
                {
                    strSql.Append("0,");
                    strSql.Append(item.Quantity + ", ");
                }
                else
                {
                    strSql.Append(item.Quantity + ", ");
                    strSql.Append("0,");
                }
                strSql.Append("'', ");
                strSql.Append("null, ");
                // Items are not reset here, so the RptStatus column follows the caller's values:
                // above 1 writes 1, otherwise 0.
                if (item.RptStatus > 1)
                    strSql.Append("1,");
                else
                    strSql.Append("0,");

                // OpratorType 2 sets these restoring rows apart from the 0 written on sale
                // deductions.
                strSql.Append("2)");
                dosqlList.Add(strSql.ToString());

                strSql = new StringBuilder();
                strSql.Append(" update JXC_Good_BaseInfo set ");
                if (item.IsRetail)
                {
                    // The good's overall stock rises by the same quantity as its batch.
                    strSql.Append(" RetailStkQty=RetailStkQty+" + item.Quantity);
                }
                else
                {
                    strSql.Append(" StkQty=StkQty+" + item.Quantity);
                }
                strSql.Append(" where GoodCode='" + SqlText(item.GoodCode) + "'");
                dosqlList.Add(strSql.ToString());

            }

            // Nothing earlier in this list writes RptStatus, so the CASE acts on stored values: 0
            // or 1 become 1, 2 or more become 4.
            dosqlList.Add("update JXC_Trd_RcpMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + SqlText(rcpModel.RcpNo) + "'");
            dosqlList.Add("update JXC_Trd_RcpList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + SqlText(rcpModel.RcpNo) + "'");
            #endregion

            return DBHelper.ExecuteNonQueryTran(dosqlList);
        }

        /// <summary>
        /// 重新确认某一销售订单
        /// </summary>
        /// <param name="rcpModel"></param>
        /// <param name="saleModel"></param>
        /// <param name="regesisterNo"></param>
        /// <returns></returns>
        public bool SureAgainSale(JXC_Trd_RcpMain rcpModel, JXC_Trd_SaleMain saleModel, int regesisterNo)
        {
            // Re-confirms an already confirmed document after edits: rewrites the header and sale
            // header, replaces the payment rows and moves the member's integral by the change
            // only; stock and sale lines are not touched.
            List<string> dosqlList = new List<string>();
            StringBuilder strSql = new StringBuilder();
            #region 更新销售记录

            dosqlList.Add(GetMainUpdateSql(rcpModel));
            //更新销售主信息
            dosqlList.Add(GetSaleMainUpdateSql(saleModel));
            // This delete finds payments through the sale headers by RcpNo; GetSalePaySql then
            // deletes by saleNo again before inserting the new rows.
            dosqlList.Add(string.Format("delete from JXC_Trd_SalePay where SaleNo in (select SaleNo from JXC_Trd_SaleMain where RcpNo='{0}');", SqlText(rcpModel.RcpNo)));
            
            // GetRcpMainModel runs now, before the list executes, so it reads the header as
            // stored, not as the queued update will leave it; that is what makes the difference
            // below a change rather than a total.
            JXC_Trd_RcpMain oldmodel = GetRcpMainModel(rcpModel.RcpNo);
            // Stored Integral 10 and new 15 give 5; a new value of 8 gives -3, which the + in the
            // statement applies as a reduction.
            decimal integral = rcpModel.Integral - oldmodel.Integral;

            dosqlList.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", integral, integral, saleModel.MemberID));
            // Payment rows are rebuilt from the edited header's cash and card amounts.
            dosqlList.Add(GetSalePaySql(rcpModel, saleModel.SaleNo, saleModel.OperID, regesisterNo));
            #endregion

            return DBHelper.ExecuteNonQueryTran(dosqlList);
        }

        /// <summary>
        /// 确认销售
        /// </summary>
        /// <param name="rcpModel"></param>
        /// <param name="saleModel"></param>
        /// <param name="saleList"></param>
        /// <param name="regesisterNo"></param>
        /// <returns></returns>
        public bool SureSale(JXC_Trd_RcpMain rcpModel, JXC_Trd_SaleMain saleModel, JXC_Trd_SaleList saleList, int regesisterNo)
        {
            // Single-line variant of SureSale: it updates the existing sale header through
            // GetSaleMainUpdateSql instead of inserting one, then adds and books exactly one sale
            // line with the same stock, adjustment, payment and status steps.
            saleModel.RptStatus = 1;
            List<string> dosqlList = new List<string>();
            StringBuilder strSql = new StringBuilder();
            #region 新增销售记录

            //更新订单
            rcpModel.FirstChkTime = DateTime.Now;
            // Same header sequence as the list overload: the model's own values first, then the
            // fixed approval values, which remain in effect.
            dosqlList.Add(GetListUpdateAllSql(rcpModel.RcpNo));
            dosqlList.Add(GetMainUpdateSql(rcpModel));
            dosqlList.Add(GetListUpdateAllSql(rcpModel.RcpNo));
            dosqlList.Add(GetMainUpdateAllSql(rcpModel));

            //更新销售主信息
            dosqlList.Add(GetSaleMainUpdateSql(saleModel));
            // Adds the whole saleModel.Integral to the member, not a difference, so the caller's
            // saleModel must hold only what this call should add.
            dosqlList.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", saleModel.Integral, saleModel.Integral, saleModel.MemberID));
            // saleList is one JXC_Trd_SaleList despite its name; its RptStatus is set to 1 here,
            // so the adjustment row below records RptStatus 0.
            saleList.RptStatus = 1;
            dosqlList.Add(GetSaleListAddSql(saleList));
            //更新库存
            strSql = new StringBuilder();
            strSql.Append("update JXC_Good_Batch set ");
            // IsRetail picks the batch column, the adjustment column and the base-info column
            // alike, keeping all three on the same unit.
            if (saleList.IsRetail)
            {
                strSql.Append(" RetailsStkQty=RetailsStkQty-" + saleList.Quantity + ",");
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + saleList.Quantity + ",");
            }
            strSql.Append(" LastMdfTime=SYSDATE(), ");
            strSql.Append(" LatelySaleTime='" + DataTypeConvert.datetime_to_string(saleList.TrdTime) + "'");
            strSql.Append(" where GoodCode='" + SqlText(saleList.GoodCode) + "'");
            strSql.Append(" and BatchNo='" + SqlText(saleList.BatchNo) + "'");
            dosqlList.Add(strSql.ToString());


            //生成库存调整记录
            strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_StkAdjust(");
            strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");
            strSql.Append(") values (");
            strSql.Append("sysdate(),");
            strSql.Append("'CF',");
            strSql.Append("'" + SqlText(saleModel.SaleNo) + "',");
            strSql.Append("'" + SqlText(saleList.ID) + "',");
            strSql.Append("'" + SqlText(saleList.GoodCode) + "',");
            strSql.Append("'" + SqlText(saleList.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(saleList.BatchNo) + "',");
            // Retail sales put the negated quantity in RetailStcAdjQty with 0 in AllStcAdjQty, and
            // whole-unit sales the reverse.
            if (saleList.IsRetail)
            {
                strSql.Append("0,");
                strSql.Append((-saleList.Quantity) + ",");
            }
            else
            {
                strSql.Append((-saleList.Quantity) + ", ");
                strSql.Append("0,");
            }
            strSql.Append("'', ");
            strSql.Append("null, ");
            if (saleList.RptStatus > 1)
                strSql.Append("1,");
            else
                strSql.Append("0,");

            // OpratorType 0, as in the list overload.
            strSql.Append("0)");
            dosqlList.Add(strSql.ToString());

            strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_BaseInfo set ");
            if (saleList.IsRetail)
            {
                strSql.Append(" RetailStkQty=RetailStkQty-" + saleList.Quantity);
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + saleList.Quantity);
            }
            strSql.Append(" where GoodCode='" + SqlText(saleList.GoodCode) + "'");
            dosqlList.Add(strSql.ToString());

            // Payment rows for this sale replace any earlier ones, since GetSalePaySql starts with
            // a delete by saleNo.
            dosqlList.Add(GetSalePaySql(rcpModel, saleModel.SaleNo, saleModel.OperID, regesisterNo));

            // Header and lines were already set to RptStatus 1 above, so this CASE pass finds 1
            // and keeps 1.
            dosqlList.Add("update JXC_Trd_RcpMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + SqlText(rcpModel.RcpNo) + "'");
            dosqlList.Add("update JXC_Trd_RcpList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + SqlText(rcpModel.RcpNo) + "'");

            #endregion

            return DBHelper.ExecuteNonQueryTran(dosqlList);
        }
        #endregion
    }
}
