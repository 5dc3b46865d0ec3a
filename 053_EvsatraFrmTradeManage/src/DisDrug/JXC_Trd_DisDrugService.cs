/*
 * Reads and writes the JXC_Trd_DisDrugMain header table and its JXC_Trd_DisDrugList line table,
 * together with the linked sale header, sale line, sale payment, batch, goods stock, stock
 * adjustment and jxc_trd_moncode rows. Single-row reads and writes use parameterized commands
 * through DBHelper. Every multi-table operation works differently: it collects literal SQL strings
 * from the Get...Sql helpers and passes the whole list to DBHelper.ExecuteNonQueryTran, which runs
 * them as one batch, and the method returns that call's bool. Several of these methods change the
 * caller's models (AdjSubmitTime, FirstChkTime, RptStatus) before building SQL, and the helpers
 * choose which columns to write from those values. Statement order inside each list therefore
 * matters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.DisDrug
{
    /// <summary>
    /// Holds no data of its own beyond commonService, so each public method builds its SQL from its
    /// arguments alone and nothing carries over between calls.
    /// </summary>
    public class JXC_Trd_DisDrugService
    {
        /// <summary>
        /// Used only for GetNow, which supplies the current time stamped onto the models in the
        /// transactional methods.
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling backslashes and single
        /// quotes. For example, it's becomes it''s and a\b becomes a\\b. Null becomes an empty
        /// string, so a null text field is stored as '' rather than SQL NULL wherever this helper
        /// is used.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        #region 
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public JXC_Trd_DisDrugMain GetDisDrugMainModel(string DisDrugNo)
        {
            // Looks up one header by DisDrugNo through the ?DisDrugNo parameter (string, size 32).
            // DBHelper.ReaderToModel maps the returned row onto the entity.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
			strSql.Append("  from JXC_Trd_DisDrugMain ");
			strSql.Append(" where DisDrugNo=?DisDrugNo  ");

			DbParameter[] parameters = {
					DBFactory.CreateParameter("?DisDrugNo",DbType.String,32, DisDrugNo)			};
			return DBHelper.ReaderToModel<JXC_Trd_DisDrugMain>(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
		}

        /// <summary>
        ///  记录数
        /// </summary>
        public int GetDisDrugMainCount(string query)
		{ 

			// The query argument is raw WHERE text appended after " where ". For example,
			// "ChkState=1" yields select count(1) from JXC_Trd_DisDrugMain where ChkState=1. A
			// null or empty query counts every row.
			StringBuilder strSql=new StringBuilder(); 
			strSql.Append("select count(1) from JXC_Trd_DisDrugMain ");
			if (!String.IsNullOrEmpty(query))
			{
				strSql.Append(" where " + query);
			}
			// No parameters are passed because any filter is already inside the query text. The
			// scalar goes through Convert.ToInt32, so the count must fit in an int.
			object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
			return Convert.ToInt32(obj);
		}
		
		
		
		
		
		/// <summary>
		/// 增加一条记录
		/// </summary>
		public bool AddDisDrugMain(JXC_Trd_DisDrugMain model)
		{
			// Inserts 29 header columns from the model through named parameters. FirstChkTime and
			// AdjSubmitTime are not among them. The column list and the ?name list must stay in
			// the same order.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_Trd_DisDrugMain(");
			strSql.Append("DisDrugNo,RePsnID,RePsnName,OperID,OperName,InspectorID,InspectorName,IDType,IDNum,ChkState,Remark,BillType,MakerID,DisDrugTime,MakerName,MakeTime,AuditorID,AuditorName,RptFileName,RptBeforeStatus,RptStatus,OBuyNo,InvoiceNo,SupplierID,SupplierName,DueAmt,WaitPayAmt,Payment,BillFileNo");
			strSql.Append(") values (");
			strSql.Append("?DisDrugNo,?RePsnID,?RePsnName,?OperID,?OperName,?InspectorID,?InspectorName,?IDType,?IDNum,?ChkState,?Remark,?BillType,?MakerID,?DisDrugTime,?MakerName,?MakeTime,?AuditorID,?AuditorName,?RptFileName,?RptBeforeStatus,?RptStatus,?OBuyNo,?InvoiceNo,?SupplierID,?SupplierName,?DueAmt,?WaitPayAmt,?Payment,?BillFileNo");
			strSql.Append(") ");
			
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?DisDrugNo",DbType.String,32, model.DisDrugNo),
					DBFactory.CreateParameter("?RePsnID",DbType.Int32, model.RePsnID),
					DBFactory.CreateParameter("?RePsnName",DbType.String,32, model.RePsnName),
					DBFactory.CreateParameter("?OperID",DbType.Int32, model.OperID),
					DBFactory.CreateParameter("?OperName",DbType.String,32, model.OperName),
					DBFactory.CreateParameter("?InspectorID",DbType.Int32, model.InspectorID),
					DBFactory.CreateParameter("?InspectorName",DbType.String,32, model.InspectorName),
					DBFactory.CreateParameter("?IDType",DbType.Int32, model.IDType),
					DBFactory.CreateParameter("?IDNum",DbType.String,64, model.IDNum),
					DBFactory.CreateParameter("?ChkState",DbType.Boolean, model.ChkState),
					DBFactory.CreateParameter("?Remark",DbType.String,1000, model.Remark),
					DBFactory.CreateParameter("?BillType",DbType.Int32, model.BillType),
					DBFactory.CreateParameter("?MakerID",DbType.Int32, model.MakerID),
					DBFactory.CreateParameter("?DisDrugTime",DbType.DateTime, model.DisDrugTime),
					DBFactory.CreateParameter("?MakerName",DbType.String,32, model.MakerName),
					DBFactory.CreateParameter("?MakeTime",DbType.DateTime, model.MakeTime),
					DBFactory.CreateParameter("?AuditorID",DbType.Int32, model.AuditorID),
					DBFactory.CreateParameter("?AuditorName",DbType.String,32, model.AuditorName),
					DBFactory.CreateParameter("?RptFileName",DbType.String,256, model.RptFileName),
					DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32, model.RptBeforeStatus),
					DBFactory.CreateParameter("?RptStatus",DbType.Int32, model.RptStatus),
					DBFactory.CreateParameter("?OBuyNo",DbType.String,32, model.OBuyNo),
					DBFactory.CreateParameter("?InvoiceNo",DbType.String,64, model.InvoiceNo),
					DBFactory.CreateParameter("?SupplierID",DbType.String,32, model.SupplierID),
					DBFactory.CreateParameter("?SupplierName",DbType.String,64, model.SupplierName),
					DBFactory.CreateParameter("?DueAmt",DbType.Decimal, model.DueAmt),
					DBFactory.CreateParameter("?WaitPayAmt",DbType.Decimal, model.WaitPayAmt),
					DBFactory.CreateParameter("?Payment",DbType.Decimal, model.Payment),
            DBFactory.CreateParameter("?BillFileNo",DbType.String,64, model.BillFileNo)};
			// ExecuteNonQuery returns the affected row count, so one inserted row gives 1 and the
			// method returns true.
			int i=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			return i>0;
		}
		/// <summary>
		/// 更新一条记录
		/// </summary>
		public bool UpdateDisDrugMain(JXC_Trd_DisDrugMain model)
		{
			// Overwrites every header column except FirstChkTime and AdjSubmitTime, matched on
			// DisDrugNo. The same ?DisDrugNo parameter feeds both the SET and the WHERE, so this
			// method cannot change a header's number.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_Trd_DisDrugMain set ");
			strSql.Append(" DisDrugNo = ?DisDrugNo , ");
			strSql.Append(" RePsnID = ?RePsnID , ");
			strSql.Append(" RePsnName = ?RePsnName , ");
			strSql.Append(" OperID = ?OperID , ");
			strSql.Append(" OperName = ?OperName , ");
			strSql.Append(" InspectorID = ?InspectorID , ");
			strSql.Append(" InspectorName = ?InspectorName , ");
			strSql.Append(" IDType = ?IDType , ");
			strSql.Append(" IDNum = ?IDNum , ");
			strSql.Append(" ChkState = ?ChkState , ");
			strSql.Append(" Remark = ?Remark , ");
			strSql.Append(" BillType = ?BillType , ");
			strSql.Append(" MakerID = ?MakerID , ");
			strSql.Append(" DisDrugTime = ?DisDrugTime , ");
			strSql.Append(" MakerName = ?MakerName , ");
			strSql.Append(" MakeTime = ?MakeTime , ");
			strSql.Append(" AuditorID = ?AuditorID , ");
			strSql.Append(" AuditorName = ?AuditorName , ");
			strSql.Append(" RptFileName = ?RptFileName , ");
			strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
			strSql.Append(" RptStatus = ?RptStatus , ");
			strSql.Append(" OBuyNo = ?OBuyNo , ");
			strSql.Append(" InvoiceNo = ?InvoiceNo , ");
			strSql.Append(" SupplierID = ?SupplierID , ");
			strSql.Append(" SupplierName = ?SupplierName , ");
			strSql.Append(" DueAmt = ?DueAmt , ");
			strSql.Append(" WaitPayAmt = ?WaitPayAmt , ");
            strSql.Append(" Payment = ?Payment,  ");
            strSql.Append(" BillFileNo = ?BillFileNo ");
			strSql.Append(" where DisDrugNo=?DisDrugNo  ");
			
			// Each value binds to the ?name in the SQL text. Every name used in the SET list and
			// the WHERE must appear here once.
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?DisDrugNo",DbType.String,32, model.DisDrugNo),
					DBFactory.CreateParameter("?RePsnID",DbType.Int32, model.RePsnID),
					DBFactory.CreateParameter("?RePsnName",DbType.String,32, model.RePsnName),
					DBFactory.CreateParameter("?OperID",DbType.Int32, model.OperID),
					DBFactory.CreateParameter("?OperName",DbType.String,32, model.OperName),
					DBFactory.CreateParameter("?InspectorID",DbType.Int32, model.InspectorID),
					DBFactory.CreateParameter("?InspectorName",DbType.String,32, model.InspectorName),
					DBFactory.CreateParameter("?IDType",DbType.Int32, model.IDType),
					DBFactory.CreateParameter("?IDNum",DbType.String,64, model.IDNum),
					DBFactory.CreateParameter("?ChkState",DbType.Boolean, model.ChkState),
					DBFactory.CreateParameter("?Remark",DbType.String,1000, model.Remark),
					DBFactory.CreateParameter("?BillType",DbType.Int32, model.BillType),
					DBFactory.CreateParameter("?MakerID",DbType.Int32, model.MakerID),
					DBFactory.CreateParameter("?DisDrugTime",DbType.DateTime, model.DisDrugTime),
					DBFactory.CreateParameter("?MakerName",DbType.String,32, model.MakerName),
					DBFactory.CreateParameter("?MakeTime",DbType.DateTime, model.MakeTime),
					DBFactory.CreateParameter("?AuditorID",DbType.Int32, model.AuditorID),
					DBFactory.CreateParameter("?AuditorName",DbType.String,32, model.AuditorName),
					DBFactory.CreateParameter("?RptFileName",DbType.String,256, model.RptFileName),
					DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32, model.RptBeforeStatus),
					DBFactory.CreateParameter("?RptStatus",DbType.Int32, model.RptStatus),
					DBFactory.CreateParameter("?OBuyNo",DbType.String,32, model.OBuyNo),
					DBFactory.CreateParameter("?InvoiceNo",DbType.String,64, model.InvoiceNo),
					DBFactory.CreateParameter("?SupplierID",DbType.String,32, model.SupplierID),
					DBFactory.CreateParameter("?SupplierName",DbType.String,64, model.SupplierName),
					DBFactory.CreateParameter("?DueAmt",DbType.Decimal, model.DueAmt),
					DBFactory.CreateParameter("?WaitPayAmt",DbType.Decimal, model.WaitPayAmt),
					DBFactory.CreateParameter("?Payment",DbType.Decimal, model.Payment),
            DBFactory.CreateParameter("?BillFileNo",DbType.String,64, model.BillFileNo)};
			int i=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			// Returns false when no header has the model's DisDrugNo.
			return i>0;
		}


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteDisDrugMain(string  DisDrugNo)
		{
			// Removes only the header row and leaves its JXC_Trd_DisDrugList lines and
			// jxc_trd_moncode rows in place. DeleteEx removes all three in one batch.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JXC_Trd_DisDrugMain ");
			strSql.Append(" where DisDrugNo=?DisDrugNo  ");

			DbParameter[] parameters = {
					DBFactory.CreateParameter("?DisDrugNo",DbType.String,32, DisDrugNo)			};
			int i=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			return i>0;
		}
		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<JXC_Trd_DisDrugMain> GetDisDrugMainList(string query,string order)
		{
			// query and order are appended as raw text after " where " and " order by ", each only
			// when it is non-blank after trimming. For example, query "ChkState=0" with order
			// "MakeTime desc" gives select * from JXC_Trd_DisDrugMain where ChkState=0 order by
			// MakeTime desc.
			StringBuilder strSql=new StringBuilder();
			string querystr = "select * ";
			strSql.Append(querystr);
			strSql.Append("  from JXC_Trd_DisDrugMain ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " +query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}
			
			// No parameters are passed, so any values inside query or order must already be
			// written as SQL text.
			return DBHelper.ReaderToList<JXC_Trd_DisDrugMain>(strSql.ToString().Trim(),  System.Data.CommandType.Text, null);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>

		public List<JXC_Trd_DisDrugMain> GetDisDrugMainList(string query,int pageIndex,int pageSize,string order)
		{
			// Uses the same filter and sort as the unpaged overload, then appends the text from
			// ExcuteDataSql.DataPage(pageIndex, pageSize) after the ORDER BY. The page is
			// therefore taken from the sorted result, and without an order the rows in each page
			// are not fixed.
			StringBuilder strSql=new StringBuilder();
			string querystr = "select * ";
			strSql.Append(querystr);
			strSql.Append("  from JXC_Trd_DisDrugMain ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " +query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}
			strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
			
			return DBHelper.ReaderToList<JXC_Trd_DisDrugMain>(strSql.ToString().Trim(),  System.Data.CommandType.Text, null);
		}

        /// <summary>
        /// 获取操作时间最大的对象
        /// </summary>
        public JXC_Trd_DisDrugMain GetLastDisDrugMainModel()
        {
            // Selects the header whose MAKETIME equals the table's maximum. If several headers
            // share that time, all of them match the WHERE. On an empty table, max() is NULL and
            // no row matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from JXC_Trd_DisDrugMain ");
            strSql.Append(" where MAKETIME=(");
            strSql.Append(" select max(MAKETIME) from JXC_Trd_DisDrugMain ");
            strSql.Append(" )");
            return DBHelper.ReaderToModel<JXC_Trd_DisDrugMain>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }
        #endregion
        #region 
        
		/// <summary>
        /// 得到药品调配单药品清单一个对象实体
        /// </summary>
        public JXC_Trd_DisDrugList GetDisDrugListModel(string ID)
		{
			// Looks up one line by its ID through the ?ID parameter, declared as a string of size
			// 36.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append("  from JXC_Trd_DisDrugList ");
			strSql.Append(" where ID=?ID  ");

			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,36, ID)			};
			return DBHelper.ReaderToModel<JXC_Trd_DisDrugList>(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
		}

        /// <summary>
        ///  记录数
        /// </summary>
        public int GetDisDrugListCount(string query)
		{ 

			// Same rule as the header count: raw WHERE text is appended when non-empty, and the
			// scalar is converted to int.
			StringBuilder strSql=new StringBuilder(); 
			strSql.Append("select count(1) from JXC_Trd_DisDrugList ");
			if (!String.IsNullOrEmpty(query))
			{
				strSql.Append(" where " + query);
			}
			object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
			return Convert.ToInt32(obj);
		}
		
		
		
		
		
		/// <summary>
		/// 增加一条记录
		/// </summary>
		public bool AddDisDrugList(JXC_Trd_DisDrugList model)
		{
			// Parameterized insert of 34 line columns. FirstChkTime, AdjSubmitTime and DoesType
			// are not written here, whereas GetListAddSql, used by the transactional methods,
			// writes all three.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_Trd_DisDrugList(");
			strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx, UsefulDateEx,Quantity,Unit,Price,IsRetailUnit,TotalAmt,DisDrugNo,MonCode,PackLevel,PackRate,State,RptFileName,GbCode,MinUnit,MinUnitCount,DisDrugTime,ConvertRate,RptBeforeStatus,RptStatus,SupplierID,SupplierName,GoodCode,GoodStdCode,Style,GoodType,DrugName,RetailRate");
			strSql.Append(") values (");
			strSql.Append("?ID,?GoodName,?Factory,?BatchNo,?MftDate,?UsefulDate,?MftDateEx, ?UsefulDateEx,?Quantity,?Unit,?Price,?IsRetailUnit,?TotalAmt,?DisDrugNo,?MonCode,?PackLevel,?PackRate,?State,?RptFileName,?GbCode,?MinUnit,?MinUnitCount,?DisDrugTime,?ConvertRate,?RptBeforeStatus,?RptStatus,?SupplierID,?SupplierName,?GoodCode,?GoodStdCode,?Style,?GoodType,?DrugName,?RetailRate");
			strSql.Append(") ");
			
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,36, model.ID),
					DBFactory.CreateParameter("?GoodName",DbType.String,128, model.GoodName),
					DBFactory.CreateParameter("?Factory",DbType.String,64, model.Factory),
					DBFactory.CreateParameter("?BatchNo",DbType.String,32, model.BatchNo),
					DBFactory.CreateParameter("?MftDate",DbType.DateTime, model.MftDate),
					DBFactory.CreateParameter("?UsefulDate",DbType.DateTime, model.UsefulDate),
                    DBFactory.CreateParameter("?MftDateEx",DbType.String,24, model.MftDateEx),
                    DBFactory.CreateParameter("?UsefulDateEx",DbType.String,24, model.UsefulDateEx),
					DBFactory.CreateParameter("?Quantity",DbType.Int32, model.Quantity),
					DBFactory.CreateParameter("?Unit",DbType.String,10, model.Unit),
					DBFactory.CreateParameter("?Price",DbType.Decimal, model.Price),
					DBFactory.CreateParameter("?IsRetailUnit",DbType.Boolean, model.IsRetailUnit),
					DBFactory.CreateParameter("?TotalAmt",DbType.Decimal, model.TotalAmt),
					DBFactory.CreateParameter("?DisDrugNo",DbType.String,32, model.DisDrugNo),
					DBFactory.CreateParameter("?MonCode",DbType.Boolean, model.MonCode),
					DBFactory.CreateParameter("?PackLevel",DbType.Int32, model.PackLevel),
					DBFactory.CreateParameter("?PackRate",DbType.Int32, model.PackRate),
					DBFactory.CreateParameter("?State",DbType.Boolean, model.State),
					DBFactory.CreateParameter("?RptFileName",DbType.String,256, model.RptFileName),
					DBFactory.CreateParameter("?GbCode",DbType.String,20, model.GbCode),
					DBFactory.CreateParameter("?MinUnit",DbType.String,10, model.MinUnit),
					DBFactory.CreateParameter("?MinUnitCount",DbType.Int32, model.MinUnitCount),
					DBFactory.CreateParameter("?DisDrugTime",DbType.DateTime, model.DisDrugTime),
					DBFactory.CreateParameter("?ConvertRate",DbType.Int32, model.ConvertRate),
					DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32, model.RptBeforeStatus),
					DBFactory.CreateParameter("?RptStatus",DbType.Int32, model.RptStatus),
					DBFactory.CreateParameter("?SupplierID",DbType.String,32, model.SupplierID),
					DBFactory.CreateParameter("?SupplierName",DbType.String,63, model.SupplierName),
					DBFactory.CreateParameter("?GoodCode",DbType.String,8, model.GoodCode),
					DBFactory.CreateParameter("?GoodStdCode",DbType.String,64, model.GoodStdCode),
                    DBFactory.CreateParameter("?Style",DbType.String,128, model.Style),
					DBFactory.CreateParameter("?GoodType",DbType.Int32, model.GoodType),
					DBFactory.CreateParameter("?DrugName",DbType.String,128, model.DrugName),
					DBFactory.CreateParameter("?RetailRate",DbType.Int32, model.RetailRate)};
			// Returns true when at least one row was inserted.
			int i=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			return i>0;
		}
		/// <summary>
		/// 更新一条记录
		/// </summary>
		public bool UpdateDisDrugList(JXC_Trd_DisDrugList model)
		{
			// Overwrites every listed column from the model, matched on ID. ID appears only in the
			// WHERE, so a line keeps its key but can be moved to another DisDrugNo through the
			// DisDrugNo column. FirstChkTime and AdjSubmitTime are left untouched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_Trd_DisDrugList set ");
			strSql.Append(" GoodName = ?GoodName , ");
			strSql.Append(" Factory = ?Factory , ");
			strSql.Append(" BatchNo = ?BatchNo , ");
			strSql.Append(" MftDate = ?MftDate , ");
			strSql.Append(" UsefulDate = ?UsefulDate , ");
			strSql.Append(" MftDateEx = ?MftDateEx , ");
			strSql.Append(" UsefulDateEx = ?UsefulDateEx , ");
			strSql.Append(" Quantity = ?Quantity , ");
			strSql.Append(" Unit = ?Unit , ");
			strSql.Append(" Price = ?Price , ");
			strSql.Append(" IsRetailUnit = ?IsRetailUnit , ");
			strSql.Append(" TotalAmt = ?TotalAmt , ");
			strSql.Append(" DisDrugNo = ?DisDrugNo , ");
			strSql.Append(" MonCode = ?MonCode , ");
			strSql.Append(" PackLevel = ?PackLevel , ");
			strSql.Append(" PackRate = ?PackRate , ");
			strSql.Append(" State = ?State , ");
			strSql.Append(" RptFileName = ?RptFileName , ");
			strSql.Append(" GbCode = ?GbCode , ");
			strSql.Append(" MinUnit = ?MinUnit , ");
			strSql.Append(" MinUnitCount = ?MinUnitCount , ");
			strSql.Append(" DisDrugTime = ?DisDrugTime , ");
			strSql.Append(" ConvertRate = ?ConvertRate , ");
			strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
			strSql.Append(" RptStatus = ?RptStatus , ");
			strSql.Append(" SupplierID = ?SupplierID , ");
			strSql.Append(" SupplierName = ?SupplierName , ");
			strSql.Append(" GoodCode = ?GoodCode , ");
			strSql.Append(" GoodStdCode = ?GoodStdCode , ");
            strSql.Append(" Style = ?Style , ");
			strSql.Append(" GoodType = ?GoodType , ");
			strSql.Append(" DrugName = ?DrugName  , ");
			strSql.Append(" RetailRate = ?RetailRate  ");
			strSql.Append(" where ID=?ID  ");
			
			// Uses the same parameter set as AddDisDrugList. ?ID serves only the WHERE clause.
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,36, model.ID),
					DBFactory.CreateParameter("?GoodName",DbType.String,128, model.GoodName),
					DBFactory.CreateParameter("?Factory",DbType.String,64, model.Factory),
					DBFactory.CreateParameter("?BatchNo",DbType.String,32, model.BatchNo),
					DBFactory.CreateParameter("?MftDate",DbType.DateTime, model.MftDate),
					DBFactory.CreateParameter("?UsefulDate",DbType.DateTime, model.UsefulDate),
                    DBFactory.CreateParameter("?MftDateEx",DbType.String,24, model.MftDateEx),
                    DBFactory.CreateParameter("?UsefulDateEx",DbType.String,24, model.UsefulDateEx),
					DBFactory.CreateParameter("?Quantity",DbType.Int32, model.Quantity),
					DBFactory.CreateParameter("?Unit",DbType.String,10, model.Unit),
					DBFactory.CreateParameter("?Price",DbType.Decimal, model.Price),
					DBFactory.CreateParameter("?IsRetailUnit",DbType.Boolean, model.IsRetailUnit),
					DBFactory.CreateParameter("?TotalAmt",DbType.Decimal, model.TotalAmt),
					DBFactory.CreateParameter("?DisDrugNo",DbType.String,32, model.DisDrugNo),
					DBFactory.CreateParameter("?MonCode",DbType.Boolean, model.MonCode),
					DBFactory.CreateParameter("?PackLevel",DbType.Int32, model.PackLevel),
					DBFactory.CreateParameter("?PackRate",DbType.Int32, model.PackRate),
					DBFactory.CreateParameter("?State",DbType.Boolean, model.State),
					DBFactory.CreateParameter("?RptFileName",DbType.String,256, model.RptFileName),
					DBFactory.CreateParameter("?GbCode",DbType.String,20, model.GbCode),
					DBFactory.CreateParameter("?MinUnit",DbType.String,10, model.MinUnit),
					DBFactory.CreateParameter("?MinUnitCount",DbType.Int32, model.MinUnitCount),
					DBFactory.CreateParameter("?DisDrugTime",DbType.DateTime, model.DisDrugTime),
					DBFactory.CreateParameter("?ConvertRate",DbType.Int32, model.ConvertRate),
					DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32, model.RptBeforeStatus),
					DBFactory.CreateParameter("?RptStatus",DbType.Int32, model.RptStatus),
					DBFactory.CreateParameter("?SupplierID",DbType.String,32, model.SupplierID),
					DBFactory.CreateParameter("?SupplierName",DbType.String,63, model.SupplierName),
					DBFactory.CreateParameter("?GoodCode",DbType.String,8, model.GoodCode),
					DBFactory.CreateParameter("?GoodStdCode",DbType.String,64, model.GoodStdCode),
                    DBFactory.CreateParameter("?Style",DbType.String,128, model.Style),
					DBFactory.CreateParameter("?GoodType",DbType.Int32, model.GoodType),
					DBFactory.CreateParameter("?DrugName",DbType.String,128, model.DrugName),
					DBFactory.CreateParameter("?RetailRate",DbType.Int32, model.RetailRate)};
			int i=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			return i>0;
		}


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteDisDrugList(string  ID)
		{
			// Deletes one line by ID without recomputing the header's DueAmt. DelDisDrugModel does
			// that by following the delete with GetMainUpdateSql.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JXC_Trd_DisDrugList ");
			strSql.Append(" where ID=?ID  ");

			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,36, ID)			};
			int i=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			return i>0;
		}
		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<JXC_Trd_DisDrugList> GetDisDrugList(string query,string order)
		{
			// Same raw-text filter and sort handling as GetDisDrugMainList, applied to the line
			// table.
			StringBuilder strSql=new StringBuilder();
			string querystr = "select *  ";
			strSql.Append(querystr);
			strSql.Append("  from JXC_Trd_DisDrugList ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " +query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}
			
			return DBHelper.ReaderToList<JXC_Trd_DisDrugList>(strSql.ToString().Trim(),  System.Data.CommandType.Text, null);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>

		public List<JXC_Trd_DisDrugList> GetDisDrugList(string query,int pageIndex,int pageSize,string order)
		{
			// Paged form of GetDisDrugList. The DataPage text comes after any ORDER BY, so paging
			// follows the chosen sort.
			StringBuilder strSql=new StringBuilder();
			string querystr = "select *   ";
			strSql.Append(querystr);
			strSql.Append("  from JXC_Trd_DisDrugList ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " +query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}
			strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
			
			return DBHelper.ReaderToList<JXC_Trd_DisDrugList>(strSql.ToString().Trim(),  System.Data.CommandType.Text, null);
        }
        #endregion

        /// <summary>
        /// 返回DataSet药品信息
        /// </summary>
        public DataSet GetDisDrugDataSet(string query, string order)
        {
            // Runs the same SQL as GetDisDrugList(query, order) but returns an untyped DataSet,
            // for callers that read rows by column name instead of through JXC_Trd_DisDrugList.
            StringBuilder strSql = new StringBuilder();
            string querystr = "select *   ";
            strSql.Append(querystr);
            strSql.Append("  from JXC_Trd_DisDrugList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            return DBHelper.GetDataSet(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteEx(string No)
        {
            // Removes a whole document in one batch: the header, all its lines, and the
            // jxc_trd_moncode rows whose TrdNo equals the number. Each delete may match zero rows,
            // so a document without lines or codes is still handled, and the result is
            // ExecuteNonQueryTran's bool.
            return DBHelper.ExecuteNonQueryTran
                   (new List<string>(){
                    " delete from JXC_Trd_DisDrugMain where DisDrugNo='"+EscapeSql(No)+"' ;",
                    " delete from JXC_Trd_DisDrugList where DisDrugNo='"+EscapeSql(No)+"' ;",
                    " delete from jxc_trd_moncode where TrdNo='"+EscapeSql(No)+"' ;"});
        }

        #region 调配审核

        /// <summary>
        /// 审核
        /// </summary>
        public bool UpdateEx(JXC_Trd_DisDrugMain model)
        {
            // Builds three statements in order: the header field update, the status step, and
            // copying DisDrugTime to every line.
            List<string> sqllist = new List<string>();

            // Stamps AdjSubmitTime with the current time before the header SQL is built.
            // GetMainUpdateSql skips that column only for DateTime.MinValue, so this value is
            // written.
            model.AdjSubmitTime = commonService.GetNow();
            sqllist.Add(this.GetMainUpdateSql(model)); ;
            // Moves the header's RptStatus one step. 0 becomes 1, anything above 1 becomes 4, and
            // 1 or any other value, including NULL, becomes 1. For example, 2 and 4 both become 4,
            // and 1 stays 1. The same CASE expression is reused below for lines and sale tables.
            sqllist.Add("update JXC_Trd_DisDrugMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where DisDrugNo= '" + EscapeSql(model.DisDrugNo)+"'");
            // Copies the header's DisDrugTime to every line of the document, so all lines carry
            // the header's time after the batch runs.
            sqllist.Add(string.Format("update JXC_Trd_DisDrugList set DisDrugTime='{0}' WHERE DisDrugNo='{1}'",DataTypeConvert.datetime_to_string(model.DisDrugTime),EscapeSql(model.DisDrugNo)));
            return DBHelper.ExecuteNonQueryTran(sqllist);
        }

        #endregion

        #region 调配登记
        /// <summary>
        /// 添加
        /// </summary>
        public bool AddDisDrugModel(JXC_Trd_DisDrugMain mainModel, JXC_Trd_DisDrugList listModel,JXC_Trd_MonCode monModel)
        {
            DateTime subTime = commonService.GetNow(); ;
            List<string> sqllist = new List<string>();

            // Both times are set to MinValue on the header and the line. GetMainUpdateSql then
            // leaves the header's AdjSubmitTime untouched, and GetListAddSql writes NULL into the
            // new line's FirstChkTime and AdjSubmitTime.
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }

            // The line insert comes before the header update, so the DueAmt subquery in
            // GetMainUpdateSql already includes the new line. For example, an existing line of
            // 12.00 plus a new one of 8.50 gives DueAmt 20.50.
            sqllist.Add(this.GetListAddSql(listModel));

            sqllist.Add(this.GetMainUpdateSql(mainModel)); ;

            // A jxc_trd_moncode row is added only when monModel.MonCode has text. monModel itself
            // is read unconditionally, so it must not be null.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                sqllist.Add(this.GetMonCodeAddSql(monModel));
            }

            return DBHelper.ExecuteNonQueryTran(sqllist);
        }
        #endregion

        #region 修改
        /// <summary>
        /// 更新
        /// </summary>
        public bool UpdateDisDrugModel(JXC_Trd_DisDrugMain mainModel, JXC_Trd_DisDrugList listModel, JXC_Trd_MonCode monModel,bool flag)
        {
            DateTime subTime = commonService.GetNow(); ;
            List<string> sqllist = new List<string>();

            // Uses the same MinValue handling as AddDisDrugModel, which keeps AdjSubmitTime out of
            // both the line update and the header update so the stored submit times stay as they
            // were.
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }

            // The line update comes before the header update, so DueAmt is summed from the line's
            // new TotalAmt.
            sqllist.Add(this.GetListUpdateSql(listModel));

            sqllist.Add(this.GetMainUpdateSql(mainModel)); ;

            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                // When a code is present, flag true inserts monModel as a new jxc_trd_moncode row
                // and false deletes the row whose ID is monModel.ID. An empty code leads to
                // neither.
                if (flag)
                {
                    sqllist.Add(this.GetMonCodeAddSql(monModel));
                }
                else 
                {
                    sqllist.Add(" delete from jxc_trd_moncode where ID='"+EscapeSql(monModel.ID)+"' ;");                
                }
            }

            return DBHelper.ExecuteNonQueryTran(sqllist);
        }
        /// <summary>
        /// 删除清单
        /// </summary>
        public bool DelDisDrugModel(JXC_Trd_DisDrugMain mainModel, JXC_Trd_DisDrugList listModel)
        {
            DateTime subTime = commonService.GetNow(); ;
            List<string> sqllist = new List<string>();

            // Only AdjSubmitTime is reset here. GetListDelSql reads only the line's ID, and
            // GetMainUpdateSql never reads FirstChkTime.
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }

            // The line is deleted before the header update, so DueAmt drops by that line's
            // TotalAmt. Removing the document's last line leaves the sum, and therefore DueAmt,
            // NULL.
            sqllist.Add(this.GetListDelSql(listModel)); 
            
            sqllist.Add(this.GetMainUpdateSql(mainModel));

            // When the deleted line has its MonCode flag set, the jxc_trd_moncode rows matching
            // both this document number and this line's ID are deleted as well.
            if (listModel.MonCode)
            {
                sqllist.Add(" delete from jxc_trd_moncode where TrdNo='" +EscapeSql(listModel.DisDrugNo)+ "' and TrdID='" + EscapeSql(listModel.ID) + "' ;");
            }

            return DBHelper.ExecuteNonQueryTran(sqllist);
        }
        #endregion

        #region 销售审核
        /// <summary>
        /// 审核
        /// </summary>
        public bool Audit(JXC_Trd_DisDrugMain mainModel, JXC_Trd_SaleMain saleModel, List<JXC_Trd_SaleList> saleList, List<JXC_Good_Batch> batchList,int regesisterNo)
        {
            DateTime subTime = commonService.GetNow(); ;
            List<string> sqllist = new List<string>();

            // The header's FirstChkTime is set to now on the caller's object only.
            // GetMainUpdateAllSql stores both FirstChkTime and AdjSubmitTime from the database's
            // SYSDATE() instead.
            mainModel.AdjSubmitTime = DateTime.MinValue;
            mainModel.FirstChkTime = subTime;
            
            // All lines of the document and then the header are marked checked with RptStatus 1
            // before any sale rows are written. Everything is in the same batch.
            sqllist.Add(this.GetListUpdateAllSql(mainModel.DisDrugNo));
            sqllist.Add(this.GetMainUpdateAllSql(mainModel));

            // The sale header and each sale line get RptStatus 1 on the model just before their
            // inserts, so the new sale rows always carry 1, whatever the caller set.
            saleModel.RptStatus = 1;
            sqllist.Add(this.GetSaleMainAddSql(saleModel));
            foreach (var item in saleList)
            {
                item.RptStatus = 1;
                sqllist.Add(this.GetSaleListAddSql(item));
            }
            // Each batch entry produces two decrements: one on JXC_Good_Batch for its GoodCode and
            // BatchNo, and one on JXC_Good_BaseInfo for its GoodCode. Two entries for the same
            // good reduce that good's base stock twice, once per entry.
            foreach (var item in batchList)
            {
                sqllist.Add(this.GetBatchSql(item));
                sqllist.Add(this.GetGoodUpdateSql(item));
            }

            // The payment statements come last. Earlier JXC_Trd_SalePay rows for this sale number
            // are removed, and one row is inserted with the header's Payment, regesisterNo as the
            // cash ID and the sale's OperID.
            sqllist.Add(this.GetSalePaySql(mainModel, saleModel.SaleNo, saleModel.OperID, regesisterNo));

            return DBHelper.ExecuteNonQueryTran(sqllist);
        }
        #endregion

        #region 销售调整修改
        /// <summary>
        /// 销售调整-添加
        /// </summary>
        public bool AdjAddDisDrugModel(JXC_Trd_DisDrugMain mainModel, JXC_Trd_DisDrugList listModel, JXC_Trd_SaleMain saleMainModel, JXC_Trd_SaleList saleListModel, JXC_Good_Batch batchModel,JXC_Trd_StkAdjust adjustModel,JXC_Trd_MonCode monModel,int regesisterNo)
        {
            DateTime subTime = commonService.GetNow(); ;
            List<string> sqllist = new List<string>();

            // AdjSubmitTime is first cleared and then set to the current time, so the header
            // update and the new line both store the adjustment submit time. The line also takes
            // the header's FirstChkTime, which GetListAddSql stores as NULL if it is MinValue.
            mainModel.AdjSubmitTime = DateTime.MinValue;
            
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }

            
            mainModel.AdjSubmitTime = subTime;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            listModel.FirstChkTime = mainModel.FirstChkTime;

            // The new line is inserted with RptStatus 1 directly. Existing rows below change
            // status through the CASE step instead.
            listModel.RptStatus = 1;
            sqllist.Add(this.GetListAddSql(listModel));
            sqllist.Add(this.GetMainUpdateSql(mainModel));

            // The sale line is inserted, not updated, with RptStatus 1, so it matches the new
            // document line added above.
            saleListModel.RptStatus = 1;
            sqllist.Add(this.GetSaleListAddSql(saleListModel));

            saleMainModel.RptStatus = 1;
            // saleMainModel.RptStatus is set, but GetSaleMainUpdateSql does not write RptStatus.
            // The stored status changes only through the CASE statement that follows, which
            // matches by SaleNo, while the update before it matches by RcpNo.
            sqllist.Add(this.GetSaleMainUpdateSql(saleMainModel));
            sqllist.Add(" update JXC_Trd_SaleMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where SaleNo= '" + EscapeSql(saleMainModel.SaleNo) + "'");

            // Stock adjustment with flag 4, stored as OpratorType 0. TrdMainID and TrdListID are
            // used exactly as the caller filled adjustModel; the update and delete variants set
            // them from the sale records.
            sqllist.Add(this.GetStkAdjustSql(adjustModel,4));
            // Moves the header's RptStatus with the same CASE rule, after GetMainUpdateSql has
            // rewritten the header's other fields.
            sqllist.Add("update JXC_Trd_DisDrugMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where DisDrugNo= '" + EscapeSql(mainModel.DisDrugNo) + "'");

            // A single batch entry decrements both the batch row and the goods base row for the
            // quantity sold in this adjustment.
            sqllist.Add(this.GetBatchSql(batchModel));
            sqllist.Add(this.GetGoodUpdateSql(batchModel));

            sqllist.Add(this.GetSalePaySql(mainModel, saleMainModel.SaleNo, saleMainModel.OperID, regesisterNo));

            // A jxc_trd_moncode row is added only when the code text is non-empty.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                sqllist.Add(this.GetMonCodeAddSql(monModel));
            }

            return DBHelper.ExecuteNonQueryTran(sqllist);
        }


        /// <summary>
        /// 销售调整-修改
        /// </summary>
        public bool AdjUpdateDisDrugModel(JXC_Trd_DisDrugMain mainModel, JXC_Trd_DisDrugList listModel, JXC_Trd_SaleMain saleMainModel, JXC_Trd_SaleList saleListModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel, bool flag,int regesisterNo)
        {
            DateTime subTime = commonService.GetNow(); ;
            List<string> sqllist = new List<string>();

            // Same time handling as AdjAddDisDrugModel. The MinValue reset is immediately replaced
            // with the current time, so the line and header updates both write AdjSubmitTime.
            mainModel.AdjSubmitTime = DateTime.MinValue;
            
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }

            
            mainModel.AdjSubmitTime = subTime;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            

            // Four statements cover the document side: the line update, the header update (which
            // recomputes DueAmt), then the CASE status step on that line by ID and on the header
            // by DisDrugNo.
            sqllist.Add(this.GetListUpdateSql(listModel));
            sqllist.Add(this.GetMainUpdateSql(mainModel));
            sqllist.Add("update JXC_Trd_DisDrugList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + EscapeSql(listModel.ID) + "'");
            sqllist.Add("update JXC_Trd_DisDrugMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where DisDrugNo= '" + EscapeSql(mainModel.DisDrugNo) + "'");


            // The sale line is updated by RcpID and the sale header by RcpNo, then their statuses
            // are stepped by ID and SaleNo. saleListModel must therefore carry a matching RcpID
            // and ID, and saleMainModel a matching RcpNo and SaleNo.
            sqllist.Add(this.GetSaleListUpdateSql(saleListModel));
            sqllist.Add(this.GetSaleMainUpdateSql(saleMainModel));
            sqllist.Add("update JXC_Trd_SaleList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + EscapeSql(saleListModel.ID) + "'");
            sqllist.Add(" update JXC_Trd_SaleMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where SaleNo= '" + EscapeSql(saleMainModel.SaleNo) + "'");

            // The adjustment row is tied to the sale: TrdMainID becomes the SaleNo and TrdListID
            // the sale line's ID as text. Flag 5 gives OpratorType 1.
            adjustModel.TrdListID = saleListModel.ID.ToString();
            adjustModel.TrdMainID = saleMainModel.SaleNo;
            adjustModel.TrdListID = saleListModel.ID.ToString();
            sqllist.Add(this.GetStkAdjustSql(adjustModel,5));

            // Stock is decremented again for batchModel's quantities, so the caller passes the
            // quantity to remove for this change, not the line's full quantity.
            sqllist.Add(this.GetBatchSql(batchModel));
            sqllist.Add(this.GetGoodUpdateSql(batchModel));

            sqllist.Add(this.GetSalePaySql(mainModel, saleMainModel.SaleNo, saleMainModel.OperID, regesisterNo));

            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                // Same code rule as UpdateDisDrugModel: with a code present, true inserts the row
                // and false deletes it by monModel.ID.
                if (flag)
                {
                    sqllist.Add(this.GetMonCodeAddSql(monModel));
                }
                else
                {
                    sqllist.Add(" delete from jxc_trd_moncode where ID='" + EscapeSql(monModel.ID) + "' ;");
                }
            }

            return DBHelper.ExecuteNonQueryTran(sqllist);
        }


        /// <summary>
        /// 销售调整-删除
        /// </summary>
        public bool AdjDelDisDrugModel(JXC_Trd_DisDrugMain mainModel, JXC_Trd_DisDrugList listModel, JXC_Trd_SaleMain saleMainModel, JXC_Trd_SaleList saleListModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel,int regesisterNo)
        {
            DateTime subTime = commonService.GetNow(); ;
            List<string> sqllist = new List<string>();

            // Same time handling as the other adjustment methods: AdjSubmitTime ends up as the
            // current time on both models before any SQL is built.
            mainModel.AdjSubmitTime = DateTime.MinValue;
            
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }

            
            mainModel.AdjSubmitTime = subTime;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            

             // The line is deleted before the header update so DueAmt no longer counts it. Only
             // the header gets the CASE status step, because the line row no longer exists.
             sqllist.Add(this.GetListDelSql(listModel));
             sqllist.Add(this.GetMainUpdateSql(mainModel));
             sqllist.Add("update JXC_Trd_DisDrugMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where DisDrugNo= '" + EscapeSql(mainModel.DisDrugNo) + "'");

             // The sale line is removed by its RcpID, which may match more than one row. The sale
             // header is kept and updated with the totals from saleMainModel.
             sqllist.Add(this.GetSaleListDelSql(saleListModel.RcpID));
             sqllist.Add(this.GetSaleMainUpdateSql(saleMainModel));
             sqllist.Add(" update JXC_Trd_SaleMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where SaleNo= '" + EscapeSql(saleMainModel.SaleNo) + "'");
            
            // The adjustment points at the sale and its line, as in the update variant. Flag 6
            // gives OpratorType 2.
            adjustModel.TrdListID = saleListModel.ID.ToString();
            adjustModel.TrdMainID = saleMainModel.SaleNo;
            adjustModel.TrdListID = saleListModel.ID.ToString();
            sqllist.Add(this.GetStkAdjustSql(adjustModel,6));
            
            sqllist.Add(this.GetBatchSql(batchModel));
            sqllist.Add(this.GetGoodUpdateSql(batchModel));

           
            sqllist.Add(this.GetSalePaySql(mainModel, saleMainModel.SaleNo, saleMainModel.OperID, regesisterNo));

            // jxc_trd_moncode rows for this document and line are removed only when the deleted
            // line has its MonCode flag set.
            if (listModel.MonCode)
            {
                sqllist.Add(" delete from jxc_trd_moncode where TrdNo='" + EscapeSql(listModel.DisDrugNo) + "' and TrdID='" + EscapeSql(listModel.ID) + "' ;");
            }

            return DBHelper.ExecuteNonQueryTran(sqllist);
        }
        #endregion

        /// <summary>
        /// Builds the stock decrement for JXC_Good_BaseInfo, keyed by GoodCode. Retail-unit entries
        /// subtract the model's RetailsStkQty from RetailStkQty; other entries subtract StkQty from
        /// StkQty. For example, a stored StkQty of 20 and a model StkQty of 3 leave 17. Only one of
        /// the two columns changes per call.
        /// </summary>
        public string GetGoodUpdateSql(JXC_Good_Batch model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_BaseInfo set ");

            //如果是零售
            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailStkQty=RetailStkQty-" + model.RetailsStkQty);
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + model.StkQty);
            }

            strSql.Append(" where GoodCode='" + EscapeSql(model.GoodCode) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// Also sets RptStatus to 1 on the caller's model, matching the RptStatus =1 it writes.
        /// AuditorID goes in as a bare number or the NULL keyword, and AuditorName as an escaped
        /// quoted string.
        /// </summary>
        public string GetMainUpdateAllSql(JXC_Trd_DisDrugMain model)
        {
            model.RptStatus = 1;
            StringBuilder strSql = new StringBuilder();
            // Sets ChkState to 1, stamps FirstChkTime and AdjSubmitTime with SYSDATE(), and
            // empties RptFileName for the header named by DisDrugNo. No other header field is
            // touched.
            strSql.Append(" update JXC_Trd_DisDrugMain set ChkState=1,");
            strSql.Append(" FirstChkTime =SYSDATE(), ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            strSql.Append(" AuditorID = " + (!model.AuditorID.HasValue ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" AuditorName = '" + EscapeSql(model.AuditorName) + "'");
            strSql.Append(" where DisDrugNo= '" + EscapeSql(model.DisDrugNo) + "'");

            return strSql.ToString();
        }

        /// <summary>
        /// Applies to every line of the given document number at once: State 1, RptBeforeStatus 0,
        /// RptStatus 1, RptFileName emptied, and both times set to SYSDATE(). A number with no
        /// lines changes nothing.
        /// </summary>
        public string GetListUpdateAllSql(string No)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("update JXC_Trd_DisDrugList set State=1,");
            strSql.Append(" RptBeforeStatus =0, ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime = sysdate() ");
            strSql.Append(" where DisDrugNo= '" + EscapeSql(No) + "'");

            return strSql.ToString();
        }

        /// <summary>
        /// Rewrites the editable header fields as literals, matched on DisDrugNo. Nullable IDs
        /// become a bare number or the NULL keyword; for example, OperID 7 gives OperID = 7 and a
        /// missing OperID gives OperID = null. Maker fields, auditor fields, FirstChkTime and the
        /// report-status columns are never written here.
        /// </summary>
        public string GetMainUpdateSql(JXC_Trd_DisDrugMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_DisDrugMain set ");
            strSql.Append(" RePsnID = " + (!model.RePsnID.HasValue ? "null" : model.RePsnID.ToString()) + ", ");
            strSql.Append(" RePsnName = '" + EscapeSql(model.RePsnName) + "', ");
            strSql.Append(" OperID = " + (!model.OperID.HasValue ? "null" : model.OperID.ToString()) + ", ");
            strSql.Append(" OperName = '" + EscapeSql(model.OperName) + "', ");
            strSql.Append(" InspectorID = " + (!model.InspectorID.HasValue ? "null" : model.InspectorID.ToString()) + ", ");
            strSql.Append(" InspectorName = '" + EscapeSql(model.InspectorName) + "', ");
            strSql.Append(" IDType = " + (!model.IDType.HasValue ? "null" : model.IDType.ToString()) + ", ");
            strSql.Append(" IDNum = '" + EscapeSql(model.IDNum) + "', ");
            strSql.Append(" ChkState = " + model.ChkState + ", ");
            strSql.Append(" Remark = '" + EscapeSql(model.Remark) + "', ");
            strSql.Append(" BillType = " + (!model.BillType.HasValue ? "null" : model.BillType.ToString()) + ", ");

            // AdjSubmitTime is written only when it differs from DateTime.MinValue. Callers set
            // MinValue to keep the stored value and a real time to overwrite it.
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime ='" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            // DisDrugTime is always written, formatted by DataTypeConvert.datetime_to_string and
            // quoted.
            strSql.Append(" DisDrugTime = '" + DataTypeConvert.datetime_to_string(model.DisDrugTime) + "', ");
            strSql.Append(" OBuyNo = '" + EscapeSql(model.OBuyNo) + "', ");
            strSql.Append(" InvoiceNo ='" + EscapeSql(model.InvoiceNo) + "', ");
            strSql.Append(" SupplierID = '" + (model.SupplierID == null ? "null" : EscapeSql(model.SupplierID)) + "', ");
            strSql.Append(" SupplierName = '" + EscapeSql(model.SupplierName) + "', ");
            strSql.Append(" WaitPayAmt = " + model.WaitPayAmt + ", ");
            strSql.Append(" Payment = " + model.Payment + ", ");
            // DueAmt is not taken from the model. It is summed from the document's lines when the
            // statement runs, so any line insert, update or delete must come earlier in the same
            // batch. For example, lines of 3.00 and 4.25 give 7.25, and no lines give NULL.
            strSql.Append(" DueAmt = " + string.Format("(SELECT sum(TotalAmt) from JXC_Trd_DisDrugList where DisDrugNo='{0}')", EscapeSql(model.DisDrugNo)) + ", ");
            strSql.Append(" BillFileNo ='" + EscapeSql(model.BillFileNo) + "' ");

            strSql.Append(" where DisDrugNo= '" + EscapeSql(model.DisDrugNo) + "'");

            return strSql.ToString();
        }

        /// <summary>
        /// Literal insert of 37 line columns, including FirstChkTime, AdjSubmitTime and DoesType.
        /// Values are appended by position, so a column added to the list needs its value at the
        /// same position below.
        /// </summary>
        public string GetListAddSql(JXC_Trd_DisDrugList model)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("insert into JXC_Trd_DisDrugList(");
            strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,IsRetailUnit,Price,");
            strSql.Append("TotalAmt,DisDrugNo,MonCode,PackLevel,DisDrugTime,PackRate,State,");
            strSql.Append("FirstChkTime,");
            strSql.Append("AdjSubmitTime,");
            strSql.Append("SupplierID,SupplierName,GoodCode,GoodStdCode,Style,GoodType,DrugName,RptBeforeStatus,");
            strSql.Append("RptStatus,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RetailRate,DoesType");
            strSql.Append(") values (");

            strSql.Append("'" + EscapeSql(model.ID) + "',");
            strSql.Append("'" + EscapeSql(model.GoodName) + "','" + EscapeSql(model.Factory) + "','");
            // A missing MftDate or UsefulDate becomes the NULL keyword. A present date is
            // formatted by DataTypeConvert.datetime_to_string and quoted.
            strSql.Append(EscapeSql(model.BatchNo) + "'," + (!model.MftDate.HasValue ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            strSql.Append((!model.UsefulDate.HasValue ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ",'" + EscapeSql(model.MftDateEx) + "','" + EscapeSql(model.UsefulDateEx) + "'," + model.Quantity + ",'");
            strSql.Append(EscapeSql(model.Unit) + "'," + model.IsRetailUnit + ",");
            strSql.Append(model.Price + "," + model.TotalAmt + ",'");
            strSql.Append(EscapeSql(model.DisDrugNo) + "',");
            strSql.Append(model.MonCode + ",");
            strSql.Append(model.PackLevel + ",'" + DataTypeConvert.datetime_to_string(model.DisDrugTime) + "',");
            strSql.Append(model.PackRate + "," + model.State + ",");

            // DateTime.MinValue means no time here: FirstChkTime and AdjSubmitTime equal to
            // MinValue are stored as NULL, and any other value as a quoted formatted time.
            if (model.FirstChkTime != DateTime.MinValue)
            { strSql.Append("'" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',"); }
            else { strSql.Append("null,"); }

            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',"); 
            }
            else
            {
                strSql.Append("null,"); 
            }
            strSql.Append("'" + (model.SupplierID == null ? "null" : EscapeSql(model.SupplierID)) + "','" + EscapeSql(model.SupplierName)+"','");
            strSql.Append(EscapeSql(model.GoodCode) + "','" + EscapeSql(model.GoodStdCode) + "',");
            strSql.Append("'" + EscapeSql(model.Style) + "',");
            strSql.Append(model.GoodType + ",'" + EscapeSql(model.DrugName) + "',");
            // RptBeforeStatus and RptStatus are taken from the model as given. AdjAddDisDrugModel
            // sets RptStatus to 1 before calling.
            strSql.Append(model.RptBeforeStatus + ", ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(" '" + EscapeSql(model.RptFileName) + "',");
            strSql.Append(" '" + EscapeSql(model.GbCode) + "', ");
            strSql.Append(" '" + EscapeSql(model.MinUnit) + "', ");
            strSql.Append(model.MinUnitCount + ", ");
            strSql.Append(model.ConvertRate + ", ");
            strSql.Append(model.RetailRate + ", ");
            // DoesType is the last value and closes the list together with the parenthesis.
            strSql.Append("'" + EscapeSql(model.DoesType) + "') ");
            return strSql.ToString();
        }
        
        /// <summary>
        /// Updates a line by ID using literals. FirstChkTime, RptStatus, RptBeforeStatus and
        /// RptFileName are not in the SET list, so status changes on existing lines come only from
        /// the separate CASE statements or GetListUpdateAllSql.
        /// </summary>
        public string GetListUpdateSql(JXC_Trd_DisDrugList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_DisDrugList set ");
			strSql.Append(" GoodName = '" + EscapeSql(model.GoodName) + "', ");
			strSql.Append(" Factory = '" + EscapeSql(model.Factory) + "', ");
			strSql.Append(" BatchNo = '" + EscapeSql(model.BatchNo) + "', ");
            strSql.Append(" MftDate = " + (!model.MftDate.HasValue ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            strSql.Append(" UsefulDate = " + (!model.UsefulDate.HasValue ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
			strSql.Append(" MftDateEx = '" + EscapeSql(model.MftDateEx) + "', ");
			strSql.Append(" UsefulDateEx = '" + EscapeSql(model.UsefulDateEx) + "', ");
			strSql.Append(" Quantity = " + model.Quantity + ", ");
			strSql.Append(" Unit = '" + EscapeSql(model.Unit) + "', ");
			strSql.Append(" IsRetailUnit = " + model.IsRetailUnit + ", ");
			strSql.Append(" Price = " + model.Price + ", ");
			strSql.Append(" TotalAmt = " + model.TotalAmt + ", ");
			strSql.Append(" DisDrugNo = '" + EscapeSql(model.DisDrugNo) + "', ");
			strSql.Append(" MonCode = " + model.MonCode +", ");
			strSql.Append(" PackLevel = " + model.PackLevel + ", ");
            strSql.Append(" DisDrugTime = '" + DataTypeConvert.datetime_to_string(model.DisDrugTime) + "', ");
			strSql.Append(" PackRate = " + model.PackRate + ", ");
			strSql.Append(" State = " + model.State + ", ");
            // Same MinValue rule as in GetMainUpdateSql: AdjSubmitTime is written only when the
            // model holds a real time.
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime = '" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }

			strSql.Append(" SupplierID = '" + (model.SupplierID == null ? "null" : EscapeSql(model.SupplierID)) + "', ");
			strSql.Append(" SupplierName = '" + EscapeSql(model.SupplierName) + "', ");
			strSql.Append(" GoodCode = '" + EscapeSql(model.GoodCode) + "', ");
			strSql.Append(" GoodStdCode = '" + EscapeSql(model.GoodStdCode) + "', ");
			strSql.Append(" Style = '" + EscapeSql(model.Style) + "', ");
			strSql.Append(" GoodType = '" + model.GoodType + "', ");
			strSql.Append(" DrugName = '" + EscapeSql(model.DrugName) + "',");
			strSql.Append(" GbCode ='" + EscapeSql(model.GbCode) + "', ");
			strSql.Append(" MinUnit = '" + EscapeSql(model.MinUnit) + "', ");
			strSql.Append(" MinUnitCount =" + model.MinUnitCount + ", ");
			strSql.Append(" ConvertRate =" + model.ConvertRate + ",");
			// RetailRate is the last SET item and has no trailing comma, so any column appended
			// after it must add one before itself.
			strSql.Append(" RetailRate =" + model.RetailRate);

			strSql.Append(" where ID='" + EscapeSql(model.ID) + "'");

            return strSql.ToString();
        }

        /// <summary>
        /// Deletes exactly the line with the model's ID. No other field of the model is read.
        /// </summary>
        public string GetListDelSql(JXC_Trd_DisDrugList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_DisDrugList ");
            strSql.Append(" where ID= '" + EscapeSql(model.ID) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// Batch-level counterpart of GetGoodUpdateSql, keyed by GoodCode and BatchNo. Retail-unit
        /// entries subtract from RetailsStkQty and others from StkQty. The statement also sets
        /// Status to true, stamps LastMdfTime with SYSDATE(), and stores the model's
        /// LatelySaleTime.
        /// </summary>
        public string GetBatchSql(JXC_Good_Batch model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_Batch set ");
            //如果是零售
            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailsStkQty=RetailsStkQty-" + model.RetailsStkQty + ","); 
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + model.StkQty + ",");
            }
            strSql.Append(" Status=true,");
            strSql.Append(" LastMdfTime=SYSDATE(), ");
            strSql.Append(" LatelySaleTime= " + "'" + DataTypeConvert.datetime_to_string(model.LatelySaleTime) + "'");
            // Only the row matching both GoodCode and BatchNo changes, so equal batch numbers
            // under different goods stay separate.
            strSql.Append(string.Format(" where GoodCode='{0}' and BatchNo='{1}' ",EscapeSql(model.GoodCode),EscapeSql(model.BatchNo)));
            return strSql.ToString();
        }

        public string GetStkAdjustSql(JXC_Trd_StkAdjust model,int flag)
        {
            // flag is offset by 4 to give OpratorType, so the callers' 4, 5 and 6 store 0, 1 and
            // 2.
            int handlingType = flag - 4;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_StkAdjust(");
            strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");
            strSql.Append(") values (");

            // AdjTime comes from SYSDATE() and Trdype is the fixed text 'CK'. Further on,
            // RptFileName is stored empty and RptBeforeStatus as NULL.
            strSql.Append("sysdate()," );
            strSql.Append( "'CK'," );
            strSql.Append( "'" + EscapeSql(model.TrdMainID) + "'," );
            strSql.Append( "'" + EscapeSql(model.TrdListID) + "'," );
            strSql.Append("'" + EscapeSql(model.GoodCode) + "',");
            strSql.Append("'" + EscapeSql(model.GoodStdCode) + "',");
            strSql.Append("'" + EscapeSql(model.BatchNo) + "',");
            // Both quantities are stored negated. For example, AllStcAdjQty 2 and RetailStcAdjQty
            // 10 are written as -2 and -10.
            strSql.Append((-model.AllStcAdjQty) + ",");
            strSql.Append((-model.RetailStcAdjQty) + ", ");
            strSql.Append("'', ");
            strSql.Append("null, ");
            // RptStatus is the only report field taken from the model; the next value turns flag
            // into OpratorType.
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(handlingType + ") ");

            return strSql.ToString();
        }

        /// <summary>
        /// Literal insert of 18 sale-header columns. Numeric fields are concatenated unquoted, and
        /// OperTime and TrdTime go through DataTypeConvert.datetime_to_string.
        /// </summary>
        public string GetSaleMainAddSql(JXC_Trd_SaleMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleMain(");
            strSql.Append("SaleNo,PerPayAmt,Integral,MemberID,OperID,OperName,OperTime,RptStatus,RptFileName,DealType,TrdTime,RcpNo,DueAmt,FavorableAmt,Payment,PayType,SBPayAmt,RptBeforeStatus");
            strSql.Append(") values (");

            strSql.Append("'" + EscapeSql(model.SaleNo) + "', ");
            strSql.Append(model.PerPayAmt + ", ");
            strSql.Append(model.Integral + ", ");
            strSql.Append(model.MemberID + ", ");
            strSql.Append(model.OperID + ", ");
            strSql.Append("'" + EscapeSql(model.OperName) + "', ");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.OperTime) + "', ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append("'" + EscapeSql(model.RptFileName) + "', ");
            strSql.Append(model.DealType + ", ");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.TrdTime) + "', ");
            strSql.Append(" '" + EscapeSql(model.RcpNo) + "',");
            strSql.Append(model.DueAmt + ", ");
            strSql.Append(model.FavorableAmt + ", ");
            strSql.Append(model.Payment + ", ");
            strSql.Append(model.PayType + ", ");
            strSql.Append(model.SBPayAmt + ",");
            strSql.Append(model.RptBeforeStatus);
            strSql.Append(") ");
            return strSql.ToString();
        }

        /// <summary>
        /// Matches on RcpNo, not SaleNo. SaleNo, RcpNo and the report-status columns stay as
        /// stored; every other listed field is overwritten from the model.
        /// </summary>
        public string GetSaleMainUpdateSql(JXC_Trd_SaleMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_SaleMain set ");
            strSql.Append(" PerPayAmt = " + model.PerPayAmt + ", ");
            strSql.Append(" Integral = " + model.Integral + ", ");
            strSql.Append(" MemberID = " + model.MemberID + ", ");
            strSql.Append(" OperID = " + model.OperID + ", ");
            strSql.Append(" OperName = '" + EscapeSql(model.OperName) + "', ");
            strSql.Append(" OperTime = '" + DataTypeConvert.datetime_to_string(model.OperTime) + "', ");
            strSql.Append(" DealType = " + model.DealType + ", ");
            strSql.Append(" TrdTime = '" + DataTypeConvert.datetime_to_string(model.TrdTime) + "', ");
            strSql.Append(" DueAmt = " + model.DueAmt + ", ");
            strSql.Append(" FavorableAmt = " + model.FavorableAmt + ", ");
            strSql.Append(" Payment = " + model.Payment + ", ");
            strSql.Append(" PayType = " + model.PayType + ", ");
            strSql.Append(" SBPayAmt = " + model.SBPayAmt);

            strSql.Append(" where RcpNo='" + EscapeSql(model.RcpNo) + "'");

            return strSql.ToString();
        }

        /// <summary>
        /// Positional insert of 51 sale-line columns. model.GoodName fills both ProductName and
        /// GoodName, and TrdTime comes from SYSDATE() rather than the model.
        /// </summary>
        public string GetSaleListAddSql(JXC_Trd_SaleList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleList(");
            strSql.Append("ID,ProductName,Factory,DoCode,DoesType,Style,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,IsImport,SaleNo,FactoryAddr,DrgType,ApvNo,IsRetail,Unit,Quantity,Price,Payment,CommAmt,Integral,TrdTime,RcpDrgType,SBNo,YBDrgType,RxType,SellerID,MemberID,DealType,SaleType,GiftGoodCode,OperID,GoodCode,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,MinUnit,MinUnitCount,ConvertRate,GoodStdCode,GBCode,GoodType,GoodBarCode,GoodName,RetailRate,cost");
            strSql.Append(") values (");

			strSql.Append("'" + EscapeSql(model.ID) + "',");
			strSql.Append("'" + EscapeSql(model.GoodName) + "',");
			strSql.Append("'" + EscapeSql(model.Factory) + "',");
			strSql.Append("'" + EscapeSql(model.DoCode) + "',");
			strSql.Append("'" + EscapeSql(model.DoesType) + "',");
			strSql.Append("'" + EscapeSql(model.Style) + "',");
			strSql.Append("'" + EscapeSql(model.BatchNo) + "',");
            strSql.Append((!model.MftDate.HasValue ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            strSql.Append((!model.UsefulDate.HasValue ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ",");
			strSql.Append("'" + EscapeSql(model.MftDateEx) + "',");
            strSql.Append("'" + EscapeSql(model.UsefulDateEx) + "',");
			strSql.Append(model.IsImport + ",");
			strSql.Append("'" + EscapeSql(model.SaleNo) + "',");
			strSql.Append("'" + EscapeSql(model.FactoryAddr) + "',");
			strSql.Append(model.DrgType + ",");
			strSql.Append("'" + EscapeSql(model.ApvNo) + "',");
			strSql.Append(model.IsRetail + ",");
			strSql.Append("'" + EscapeSql(model.Unit) + "',");
			strSql.Append(model.Quantity + ",");
			strSql.Append(model.Price + ",");
			strSql.Append(model.Payment + ",");
			strSql.Append(model.CommAmt + ",");
			strSql.Append(model.Integral + ",");
			strSql.Append("sysdate(),");
			// A null RcpDrgType becomes the NULL keyword; otherwise its text is written unquoted.
			strSql.Append((model.RcpDrgType == null ? "null" : model.RcpDrgType.ToString()) + ",");
			strSql.Append("'" + EscapeSql(model.SBNo) + "',");
			strSql.Append("'" + EscapeSql(model.YBDrgType) + "',");
			strSql.Append("'" + EscapeSql(model.RxType) + "',");
			strSql.Append( model.SellerID + ",");
			strSql.Append( model.MemberID + ",");
			strSql.Append( model.DealType + ",");
			strSql.Append("'" + EscapeSql(model.SaleType) + "',");
			strSql.Append("'" + EscapeSql(model.GiftGoodCode) + "',");
			strSql.Append( model.OperID + ",");
			strSql.Append("'" + EscapeSql(model.GoodCode) + "',");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.OperTime) + "',");
			strSql.Append( model.RptStatus + ",");
			strSql.Append("'" + EscapeSql(model.RptFileName) + "',");
			strSql.Append("'" + EscapeSql(model.RcpID) + "',");
			strSql.Append(model.RptBeforeStatus + ",");
			strSql.Append(model.MonCode + ",");
			strSql.Append("'" + EscapeSql(model.MinUnit) + "',");
			strSql.Append(model.MinUnitCount + ",");
			strSql.Append(model.ConvertRate + ",");
			strSql.Append("'" + EscapeSql(model.GoodStdCode) + "',");
			strSql.Append("'" + EscapeSql(model.GBCode) + "',");
			strSql.Append( model.GoodType + ",");
			strSql.Append("'" + EscapeSql(model.GoodBarCode) + "',");
			strSql.Append("'" + EscapeSql(model.GoodName) + "',");
			strSql.Append(model.RetailRate + ",");
            strSql.Append(model.Cost);

            strSql.Append(") ");
            return strSql.ToString();
        }

        /// <summary>
        /// Matches on RcpID and rewrites the line's fields. TrdTime is reset to SYSDATE() on every
        /// update, while ID, SaleNo, RcpID, ProductName and the report-status columns keep their
        /// stored values.
        /// </summary>
        public string GetSaleListUpdateSql(JXC_Trd_SaleList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_SaleList");
            strSql.Append(" set ");
            strSql.Append("GoodName= '" + EscapeSql(model.GoodName) + "',");
            strSql.Append("Factory='" + EscapeSql(model.Factory) + "',");
            strSql.Append("DoCode='" + EscapeSql(model.DoCode) + "',");
            strSql.Append("DoesType='" + EscapeSql(model.DoesType) + "',");
            strSql.Append("Style='" + EscapeSql(model.Style) + "',");
            strSql.Append("BatchNo='" + EscapeSql(model.BatchNo) + "',");
            strSql.Append(" MftDate = " + (!model.MftDate.HasValue ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ", ");
            strSql.Append(" UsefulDate = " + (!model.UsefulDate.HasValue ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            strSql.Append(" MftDateEx = '" + EscapeSql(model.MftDateEx) + "', ");
            strSql.Append(" UsefulDateEx = '" + EscapeSql(model.UsefulDateEx) + "', ");
            strSql.Append("IsImport=" + model.IsImport + ",");
            strSql.Append("FactoryAddr='" + EscapeSql(model.FactoryAddr) + "',");
            strSql.Append("DrgType=" + model.DrgType + ",");
            strSql.Append("ApvNo='" + EscapeSql(model.ApvNo) + "',");
            strSql.Append("IsRetail=" + model.IsRetail + ",");
            strSql.Append("Unit='" + EscapeSql(model.Unit) + "',");
            strSql.Append("Quantity=" + model.Quantity + ",");
            strSql.Append("Price=" + model.Price + ",");
            strSql.Append("Payment=" + model.Payment + ",");
            strSql.Append("CommAmt=" + model.CommAmt + ",");
            strSql.Append("Integral=" + model.Integral + ",");
            strSql.Append("TrdTime=sysdate(),");
            strSql.Append("RcpDrgType=" + (model.RcpDrgType == null ? "null" : model.RcpDrgType.ToString()) + ",");
            strSql.Append("SBNo='" + EscapeSql(model.SBNo) + "',");
            strSql.Append("YBDrgType='" + EscapeSql(model.YBDrgType) + "',");
            strSql.Append("RxType='" + EscapeSql(model.RxType) + "',");
            strSql.Append("SellerID=" + model.SellerID + ",");
            strSql.Append("MemberID=" + model.MemberID + ",");
            strSql.Append("DealType=" + model.DealType + ",");
            strSql.Append("SaleType='" + EscapeSql(model.SaleType) + "',");
            strSql.Append("GiftGoodCode='" + EscapeSql(model.GiftGoodCode) + "',");
            strSql.Append("OperID=" + model.OperID + ",");
            strSql.Append("GoodCode='" + EscapeSql(model.GoodCode) + "',");
            strSql.Append("OperTime='" + DataTypeConvert.datetime_to_string(model.OperTime) + "',");
            strSql.Append("MonCode=" + model.MonCode + ",");
            strSql.Append("MinUnit='" + EscapeSql(model.MinUnit) + "',");
            strSql.Append("MinUnitCount=" + model.MinUnitCount + ",");
            strSql.Append("ConvertRate=" + model.ConvertRate + ",");
            strSql.Append("GoodStdCode='" + EscapeSql(model.GoodStdCode) + "',");
            strSql.Append("GBCode='" + EscapeSql(model.GBCode) + "',");
            strSql.Append("GoodType='" + EscapeSql(model.GoodType) + "',");
            strSql.Append("GoodBarCode='" + EscapeSql(model.GoodBarCode) + "',");
            strSql.Append("GoodName='" + EscapeSql(model.GoodName) + "',");
            strSql.Append("RetailRate=" + model.RetailRate + ",");
            strSql.Append("Cost=" + model.Cost);

            // RcpID is the only key, so the rows that change are those carrying the model's RcpID,
            // whatever the model's ID is.
            strSql.Append(" where RcpID='" + EscapeSql(model.RcpID) + "'");

            return strSql.ToString();
        }

        /// <summary>
        /// Deletes every sale line with that RcpID, which may be more than one row.
        /// </summary>
        public string GetSaleListDelSql(string id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_SaleList ");
            strSql.Append(" where RcpID= '" + EscapeSql(id) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// Inserts one jxc_trd_moncode row with six columns. Quantity goes in unquoted and the rest
        /// as escaped strings.
        /// </summary>
        public string GetMonCodeAddSql(JXC_Trd_MonCode model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_MonCode(");
            strSql.Append("ID,TrdNo,TrdID,MonCode,Quantity,GoodCode");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSql(model.ID) + "',");
            strSql.Append("'" + EscapeSql(model.TrdNo) + "',");
            strSql.Append("'" + EscapeSql(model.TrdID) + "',");
            strSql.Append("'" + EscapeSql(model.MonCode) + "',");
            strSql.Append(model.Quantity + ",");
            strSql.Append("'" + EscapeSql(model.GoodCode) + "')");

            return strSql.ToString();
        }

        /// <summary>
        /// Returns one string holding two statements separated by a semicolon, with payment details
        /// taken from the header model and the arguments. PayCode is the fixed text 'RMB', PayAmt
        /// is the header's Payment, CashID is cashNo in quotes, IsCard and ExcRate are 0, and
        /// PayTime is SYSDATE().
        /// </summary>
        public string GetSalePaySql(JXC_Trd_DisDrugMain model, string saleNo, int operID, int cashNo)
        {
            StringBuilder strSql = new StringBuilder();
            // Deleting first means that running this again for the same sale number replaces its
            // payment row instead of adding a second one.
            strSql.Append(string.Format("delete from JXC_Trd_SalePay where SaleNo='{0}';", EscapeSql(saleNo)));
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
            strSql.Append("'"+EscapeSql(saleNo)+"',");
            strSql.Append("'RMB',");
            strSql.Append(model.Payment+",");
            strSql.Append("'"+cashNo+"',");
            strSql.Append("sysdate(),");
            strSql.Append("0,");
            strSql.Append("0,");
            strSql.Append(operID+"); ");
            return strSql.ToString();
        }

        /// <summary>
        /// Looks up one sale header by SaleNo through a string parameter of size 19.
        /// </summary>
        public JXC_Trd_SaleMain GetSaleMainModel(string SaleNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_trd_salemain ");
            strSql.Append(" where SaleNo=?SaleNo  ");

            DbParameter[] parameters = {
					DBFactory.CreateParameter("?SaleNo",DbType.String,19, SaleNo)			};
            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
        }

        /// <summary>
        /// Same raw-text filter and sort handling as the other list methods, applied to
        /// JXC_Trd_SaleList.
        /// </summary>
        public List<JXC_Trd_SaleList> GetSaleGoodList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            string querystr = "select * ";
            strSql.Append(querystr);
            strSql.Append("  from JXC_Trd_SaleList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }

        /// <summary>
        ///  记录数
        /// </summary>
        public int GetSaleMainCount(string query)
        {

            // Counts sale headers. A non-empty query is appended as raw WHERE text, and the scalar
            // is converted to int.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_salemain ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
            return Convert.ToInt32(obj);
        }
	}
}
