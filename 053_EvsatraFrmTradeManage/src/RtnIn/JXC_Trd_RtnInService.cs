/*
 * Reads and writes return-in documents: a JXC_Trd_RtnInMain header keyed by RtnNo and its
 * JXC_Trd_RtnInList lines keyed by ID, together with related JXC_Trd_MonCode, JXC_Good_Batch,
 * JXC_Good_BaseInfo, JXC_Trd_StkAdjust and jxc_b_member rows. The single-row methods bind ?-named
 * parameters through DBHelper. The compound methods build plain SQL strings with the Get*Sql
 * helpers and run the whole list in one DBHelper.ExecuteNonQueryTran call. Wherever a line change
 * and GetMainUpdateSql share a batch, the line statement comes first, because the header's
 * TotalAmt is recomputed by a subquery over that document's lines. Every line insert, update or
 * delete also builds an Evsatra_UpLoad record and hands it to LoadData and LoadDataWCF inside a
 * try block whose failures are swallowed. An AdjSubmitTime or FirstChkTime equal to
 * DateTime.MinValue becomes NULL in GetListAddSql, and a MinValue AdjSubmitTime is left out of the
 * update helpers.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using System.Data.SqlClient;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Common.WCF;
namespace Evsatra.Frm.TradeManage.RtnIn
{
	/// <summary>
	/// 数据访问类:JXC_Trd_RtnInService
	/// </summary>
	public class JXC_Trd_RtnInService
	{
		/// <summary>
		/// Supplies GetNow for the compound methods. Its value becomes AdjSubmitTime in UpdateEx
		/// and the Adj* methods, and FirstChkTime on the model in Audit.
		/// </summary>
		Evsatra.Base.DBUtility.CommonService commonService = new CommonService();
		public JXC_Trd_RtnInService()
		{}

		#region  BasicMethod		 

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Evsatra.Busi.Entity.JXC_Trd_RtnInMain GetRtnInMainModel(string RtnNo)
		{
						
			// Looks up the header by RtnNo through the ?RtnNo parameter, sized to 32 characters.
			// DBHelper.ReaderToModel maps the returned columns onto a JXC_Trd_RtnInMain.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append("  from JXC_Trd_RtnInMain ");
			strSql.Append(" where RtnNo=?RtnNo  ");
			DbParameter[] parameters = {
				DBFactory.CreateParameter("?RtnNo", DbType.String,32,RtnNo)			};

			return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Trd_RtnInMain>(strSql.ToString().Trim(),CommandType.Text,parameters);
		}

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRtnInMainCount(String query)
        {
           
            // Counts header rows, optionally filtered by query. The query is pasted after WHERE as
            // raw SQL text, so it must be a complete condition such as ChkState=1. A null or empty
            // query counts the whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RtnInMain ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // No parameters are bound, so any values in query must already be written into its
            // text. Convert.ToInt32 turns the scalar COUNT result into an int, for example a
            // result of 12 becomes 12.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool AddRtnInMain(Evsatra.Busi.Entity.JXC_Trd_RtnInMain model)
		{
						
			// Inserts a header with every listed column bound to a ?-named parameter. The column
			// list, the VALUES placeholders and the parameter array below must stay in step: each
			// ?Name placeholder is matched to the parameter with the same name.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_Trd_RtnInMain(");
			strSql.Append("RtnNo,OperID,OperName,ReturnType,IDType,IDNum,InspectorID,InspectorName,ChkState,Remark,MakerID,MakerName,MakeTime,AuditorID,RtnTime,AuditorName,RptFileName,RptBeforeStatus,RptStatus,InvoiceNo,BillFileNo,ClientID,ClientName,TotalAmt,SManID,SManName,MemberID,MemberName");
			strSql.Append(") values (");
			strSql.Append("?RtnNo,?OperID,?OperName,?ReturnType,?IDType,?IDNum,?InspectorID,?InspectorName,?ChkState,?Remark,?MakerID,?MakerName,?MakeTime,?AuditorID,?RtnTime,?AuditorName,?RptFileName,?RptBeforeStatus,?RptStatus,?InvoiceNo,?BillFileNo,?ClientID,?ClientName,?TotalAmt,?SManID,?SManName,?MemberID,?MemberName");
			strSql.Append(") ");
			DbParameter[] parameters = {
				DBFactory.CreateParameter("?RtnNo", DbType.String,32,model.RtnNo),
				DBFactory.CreateParameter("?OperID", DbType.Int32,model.OperID),
				DBFactory.CreateParameter("?OperName", DbType.String,32,model.OperName),
				DBFactory.CreateParameter("?ReturnType", DbType.Int32,model.ReturnType),
				DBFactory.CreateParameter("?IDType", DbType.Int32,model.IDType),
				DBFactory.CreateParameter("?IDNum", DbType.String,64,model.IDNum),
				DBFactory.CreateParameter("?InspectorID", DbType.Int32,model.InspectorID),
				DBFactory.CreateParameter("?InspectorName", DbType.String,32,model.InspectorName),
				DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
				DBFactory.CreateParameter("?Remark", DbType.String,1000,model.Remark),
				DBFactory.CreateParameter("?MakerID", DbType.Int32,model.MakerID),
				DBFactory.CreateParameter("?MakerName", DbType.String,32,model.MakerName),
				DBFactory.CreateParameter("?MakeTime", DbType.DateTime,model.MakeTime),
				DBFactory.CreateParameter("?AuditorID", DbType.Int32,model.AuditorID),
				DBFactory.CreateParameter("?RtnTime", DbType.DateTime,model.RtnTime),
				DBFactory.CreateParameter("?AuditorName", DbType.String,32,model.AuditorName),
				DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
				DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
				DBFactory.CreateParameter("?RptStatus", DbType.Int32,model.RptStatus),
				DBFactory.CreateParameter("?InvoiceNo", DbType.String,64,model.InvoiceNo),
				DBFactory.CreateParameter("?BillFileNo", DbType.String,64,model.BillFileNo),
				DBFactory.CreateParameter("?ClientID", DbType.Int32,model.ClientID),
				DBFactory.CreateParameter("?ClientName", DbType.String,64,model.ClientName),
				DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
				DBFactory.CreateParameter("?SManID", DbType.Int32,model.SManID),
				DBFactory.CreateParameter("?SManName", DbType.String,32,model.SManName),
				DBFactory.CreateParameter("?MemberID", DbType.Int32,model.MemberID),
				DBFactory.CreateParameter("?MemberName", DbType.String,32,model.MemberName)			};

			// Success means at least one affected row, so a single-row insert that goes through
			// returns true.
			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(),CommandType.Text, parameters);
			return (rows>0);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool UpdateRtnInMain(Evsatra.Busi.Entity.JXC_Trd_RtnInMain model)
		{
						
			// Overwrites every listed column of the header whose RtnNo equals model.RtnNo. RtnNo
			// is also in the SET list, but it is fed from the same ?RtnNo as the WHERE clause, so
			// this method cannot change a header's key.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_Trd_RtnInMain set ");
			strSql.Append(" RtnNo = ?RtnNo , ");
			strSql.Append(" OperID = ?OperID , ");
			strSql.Append(" OperName = ?OperName , ");
			strSql.Append(" ReturnType = ?ReturnType , ");
			strSql.Append(" IDType = ?IDType , ");
			strSql.Append(" IDNum = ?IDNum , ");
			strSql.Append(" InspectorID = ?InspectorID , ");
			strSql.Append(" InspectorName = ?InspectorName , ");
			strSql.Append(" ChkState = ?ChkState , ");
			strSql.Append(" Remark = ?Remark , ");
			strSql.Append(" MakerID = ?MakerID , ");
			strSql.Append(" MakerName = ?MakerName , ");
			strSql.Append(" MakeTime = ?MakeTime , ");
			strSql.Append(" AuditorID = ?AuditorID , ");
			strSql.Append(" RtnTime = ?RtnTime , ");
			strSql.Append(" AuditorName = ?AuditorName , ");
			strSql.Append(" RptFileName = ?RptFileName , ");
			strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
			strSql.Append(" RptStatus = ?RptStatus , ");
			strSql.Append(" InvoiceNo = ?InvoiceNo , ");
			strSql.Append(" BillFileNo = ?BillFileNo , ");
			strSql.Append(" ClientID = ?ClientID , ");
			strSql.Append(" ClientName = ?ClientName , ");
			strSql.Append(" TotalAmt = ?TotalAmt , ");
			strSql.Append(" SManID = ?SManID , ");
			strSql.Append(" SManName = ?SManName,  ");
			strSql.Append(" MemberID = ?MemberID,  ");
			strSql.Append(" MemberName = ?MemberName  ");
			strSql.Append(" where RtnNo=?RtnNo  ");
			DbParameter[] parameters = {
				DBFactory.CreateParameter("?RtnNo", DbType.String,32,model.RtnNo),
				DBFactory.CreateParameter("?OperID", DbType.Int32,model.OperID),
				DBFactory.CreateParameter("?OperName", DbType.String,32,model.OperName),
				DBFactory.CreateParameter("?ReturnType", DbType.Int32,model.ReturnType),
				DBFactory.CreateParameter("?IDType", DbType.Int32,model.IDType),
				DBFactory.CreateParameter("?IDNum", DbType.String,64,model.IDNum),
				DBFactory.CreateParameter("?InspectorID", DbType.Int32,model.InspectorID),
				DBFactory.CreateParameter("?InspectorName", DbType.String,32,model.InspectorName),
				DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
				DBFactory.CreateParameter("?Remark", DbType.String,1000,model.Remark),
				DBFactory.CreateParameter("?MakerID", DbType.Int32,model.MakerID),
				DBFactory.CreateParameter("?MakerName", DbType.String,32,model.MakerName),
				DBFactory.CreateParameter("?MakeTime", DbType.DateTime,model.MakeTime),
				DBFactory.CreateParameter("?AuditorID", DbType.Int32,model.AuditorID),
				DBFactory.CreateParameter("?RtnTime", DbType.DateTime,model.RtnTime),
				DBFactory.CreateParameter("?AuditorName", DbType.String,32,model.AuditorName),
				DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
				DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
				DBFactory.CreateParameter("?RptStatus", DbType.Int32,model.RptStatus),
				DBFactory.CreateParameter("?InvoiceNo", DbType.String,64,model.InvoiceNo),
				DBFactory.CreateParameter("?BillFileNo", DbType.String,64,model.BillFileNo),
				DBFactory.CreateParameter("?ClientID", DbType.Int32,model.ClientID),
				DBFactory.CreateParameter("?ClientName", DbType.String,64,model.ClientName),
				DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
				DBFactory.CreateParameter("?SManID", DbType.Int32,model.SManID),
				DBFactory.CreateParameter("?SManName", DbType.String,32,model.SManName),
				DBFactory.CreateParameter("?MemberID", DbType.Int32,model.MemberID),
				DBFactory.CreateParameter("?MemberName", DbType.String,32,model.MemberName)			};

			// Returns false when no header has that RtnNo, because zero rows are affected.
			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(),CommandType.Text, parameters);
			return (rows>0);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteRtnInMain(string RtnNo)
		{
			
			// Removes the header row alone. Lines in JXC_Trd_RtnInList with the same RtnNo stay in
			// place here, whereas DeleteEx removes lines, header and JXC_Trd_MonCode rows
			// together.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JXC_Trd_RtnInMain ");
			strSql.Append(" where RtnNo=?RtnNo  ");
			DbParameter[] parameters = {
				DBFactory.CreateParameter("?RtnNo", DbType.String,32,RtnNo)			};

			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(),CommandType.Text, parameters);
			return (rows>0);
		}

		/// <summary>
		/// 得到一个对象列表(不分页)
		/// </summary>
		public List<Evsatra.Busi.Entity.JXC_Trd_RtnInMain> GetRtnInMainList(string query,string order)
		{

			// Returns all matching headers without paging. query and order are appended verbatim
			// after WHERE and ORDER BY, and each is skipped when it is null or only whitespace.
			// For example, query ChkState=1 with order MakeTime desc gives select * from
			// JXC_Trd_RtnInMain where ChkState=1 order by MakeTime desc.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append("  from JXC_Trd_RtnInMain ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
            }
			// The trailing spaces left by the appended fragments are removed by Trim before the
			// text reaches DBHelper.ReaderToList.
			return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_RtnInMain>(strSql.ToString().Trim(),CommandType.Text);
		}
		/// <summary>
		/// 得到一个对象列表(分页)
		/// </summary>
		public List<Evsatra.Busi.Entity.JXC_Trd_RtnInMain> GetRtnInMainList(string query,int pageIndex,int pageSize,string order)
		{

			// Paged variant of the header list, with the same optional WHERE and ORDER BY
			// handling.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append("  from JXC_Trd_RtnInMain ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}
			// Appends the clause that ExcuteDataSql.DataPage builds from pageIndex and pageSize.
			// It comes after ORDER BY, so the page is cut from already sorted rows; without an
			// order the rows come in unspecified order.
			strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
			return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_RtnInMain>(strSql.ToString().Trim(),CommandType.Text);
		}

		/// <summary>
		/// 获取最后一个单据
		/// </summary>
		public Evsatra.Busi.Entity.JXC_Trd_RtnInMain GetLastRtnInMainModel()
		{

			// Fetches the header whose MakeTime equals the table's maximum. On an empty table
			// max(MakeTime) is NULL and no row matches. Headers that share the latest MakeTime all
			// satisfy the WHERE clause.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
            strSql.Append(" from JXC_Trd_RtnInMain ");
			strSql.Append(" where MakeTime=(");
            strSql.Append(" select max(MakeTime) from JXC_Trd_RtnInMain ");
			strSql.Append(" )");
			return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Trd_RtnInMain>(strSql.ToString().Trim(),CommandType.Text);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Evsatra.Busi.Entity.JXC_Trd_RtnInList GetRtnInListModel(string ID)
		{
						
			// Reads one line row by its ID and maps it onto JXC_Trd_RtnInList through
			// DBHelper.ReaderToModel.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *   ");
			strSql.Append("  from JXC_Trd_RtnInList ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = {
				DBFactory.CreateParameter("?ID", DbType.String,32,ID)			};

			return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Trd_RtnInList>(strSql.ToString().Trim(),CommandType.Text,parameters);
		}

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRtnInListCount(String query)
        {
           
            // Uses the same counting scheme as GetRtnInMainCount, applied to line rows. For
            // example, a query of RtnNo='R1' counts the lines of one document.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RtnInList ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool AddRtnInList(Evsatra.Busi.Entity.JXC_Trd_RtnInList model)
		{
						
			// Inserts a line with bound parameters and then queues an upload record describing it.
			// The returned flag depends only on the insert's row count.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_Trd_RtnInList(");
			strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx, UsefulDateEx,Quantity,Unit,Price,IsRetailUnit,TotalAmt,RtnNo,RtnRsn,Pretreatment,Result,QltyCase,VerifyRst,MonCode,PackLevel,PackRate,ChkState,RtnTime,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RptBeforeStatus,RptStatus,ClientID,ClientName,GoodCode,GoodStdCode,Style,GoodType,DrugName,RetailRate");
			strSql.Append(") values (");
			strSql.Append("?ID,?GoodName,?Factory,?BatchNo,?MftDate,?UsefulDate,?MftDateEx, ?UsefulDateEx,?Quantity,?Unit,?Price,?IsRetailUnit,?TotalAmt,?RtnNo,?RtnRsn,?Pretreatment,?Result,?QltyCase,?VerifyRst,?MonCode,?PackLevel,?PackRate,?ChkState,?RtnTime,?RptFileName,?GbCode,?MinUnit,?MinUnitCount,?ConvertRate,?RptBeforeStatus,?RptStatus,?ClientID,?ClientName,?GoodCode,?GoodStdCode,?Style,?GoodType,?DrugName,?RetailRate");
			strSql.Append(") ");
			DbParameter[] parameters = {
				DBFactory.CreateParameter("?ID", DbType.String,36,model.ID),
				DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
				DBFactory.CreateParameter("?Factory", DbType.String,64,model.Factory),
				DBFactory.CreateParameter("?BatchNo", DbType.String,32,model.BatchNo),
				DBFactory.CreateParameter("?MftDate", DbType.DateTime,model.MftDate),
				DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,model.UsefulDate),
				DBFactory.CreateParameter("?MftDateEx", DbType.String,24,model.MftDateEx),
				DBFactory.CreateParameter("?UsefulDateEx", DbType.String,24,model.UsefulDateEx),
				DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
				DBFactory.CreateParameter("?Unit", DbType.String,10,model.Unit),
				DBFactory.CreateParameter("?Price", DbType.Decimal,model.Price),
				DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean,model.IsRetailUnit),
				DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
				DBFactory.CreateParameter("?RtnNo", DbType.String,32,model.RtnNo),
				DBFactory.CreateParameter("?RtnRsn", DbType.String,128,model.RtnRsn),
				DBFactory.CreateParameter("?Pretreatment", DbType.String,128,model.Pretreatment),
				DBFactory.CreateParameter("?Result", DbType.String,128,model.Result),
				DBFactory.CreateParameter("?QltyCase", DbType.String,200,model.QltyCase),
				DBFactory.CreateParameter("?VerifyRst", DbType.String,200,model.VerifyRst),
				DBFactory.CreateParameter("?MonCode", DbType.Boolean,model.MonCode),
				DBFactory.CreateParameter("?PackLevel", DbType.Int32,model.PackLevel),
				DBFactory.CreateParameter("?PackRate", DbType.Int32,model.PackRate),
				DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
				DBFactory.CreateParameter("?RtnTime", DbType.DateTime,model.RtnTime),
				DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
				DBFactory.CreateParameter("?GbCode", DbType.String,20,model.GbCode),
				DBFactory.CreateParameter("?MinUnit", DbType.String,10,model.MinUnit),
				DBFactory.CreateParameter("?MinUnitCount", DbType.Int32,model.MinUnitCount),
				DBFactory.CreateParameter("?ConvertRate", DbType.Int32,model.ConvertRate),
				DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
				DBFactory.CreateParameter("?RptStatus", DbType.Int32,model.RptStatus),
				DBFactory.CreateParameter("?ClientID", DbType.Int32,model.ClientID),
				DBFactory.CreateParameter("?ClientName", DbType.String,64,model.ClientName),
				DBFactory.CreateParameter("?GoodCode", DbType.String,8,model.GoodCode),
				DBFactory.CreateParameter("?GoodStdCode", DbType.String,64,model.GoodStdCode),
				DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
				DBFactory.CreateParameter("?GoodType", DbType.Int32,model.GoodType),
				DBFactory.CreateParameter("?DrugName", DbType.String,123,model.DrugName),
                DBFactory.CreateParameter("?RetailRate", DbType.Int32, model.RetailRate)
           };

			// The insert runs first and its row count is kept. The upload record is still built
			// even when rows is 0, and the count is tested only at the end.
			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(),CommandType.Text, parameters);
            // Any exception while building or queueing the upload record is swallowed by the empty
            // catch, so it never changes the result or reaches the caller.
            try
            {
                Evsatra_UpLoad uploadModel = new Evsatra_UpLoad();
                uploadModel.ApvNo = model.ID;
                uploadModel.BatchNo = model.BatchNo;
                uploadModel.ConvertRate = model.ConvertRate.ToString();
                uploadModel.Factory = model.Factory;
                uploadModel.GoodCode = model.GoodCode;
                uploadModel.GoodName = model.GoodName;
                // A null MftDate becomes an empty string. Otherwise it is formatted as yyyy-MM-dd
                // HH:mm:ss with 24-hour time, the same pattern used for OperaTime, OrderTime and
                // UsefulDate.
                uploadModel.MftDate = model.MftDate == null ? "" : Convert.ToDateTime(model.MftDate).ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.OperaTime = (DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                // The insert paths set OperaType 1, the update paths set 2 and the delete paths
                // set 3.
                uploadModel.OperaType = 1;
                // The record links to the document through OrderNo = RtnNo. It carries the line ID
                // in ApvNo and the client name in SupplierName.
                uploadModel.OrderNo = model.RtnNo;
                uploadModel.OrderTime = model.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.Price = model.Price;
                uploadModel.Quantity = model.Quantity;
                uploadModel.Style = model.Style;
                uploadModel.SupplierName = model.ClientName;
                uploadModel.TotalAmt = model.TotalAmt;
                uploadModel.Unit = model.Unit;
                uploadModel.UsefulDate = model.UsefulDate == null ? "" : Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss");
                // The same record object goes first to LoadData.SetStaticList and then to
                // LoadDataWCF.Add.
                LoadData.SetStaticList(uploadModel);
                LoadDataWCF.Add(uploadModel);
            }
            catch
            { }
            return (rows > 0);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool UpdateRtnInList(Evsatra.Busi.Entity.JXC_Trd_RtnInList model)
		{
						
			// Overwrites every listed column of the line with this ID, including RtnNo, so
			// changing model.RtnNo moves the line to another document. The ID itself appears only
			// in the WHERE clause.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_Trd_RtnInList set ");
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
			strSql.Append(" RtnNo = ?RtnNo , ");
			strSql.Append(" RtnRsn = ?RtnRsn , ");
			strSql.Append(" Pretreatment = ?Pretreatment , ");
			strSql.Append(" Result = ?Result , ");
			strSql.Append(" QltyCase = ?QltyCase , ");
			strSql.Append(" VerifyRst = ?VerifyRst , ");
			strSql.Append(" MonCode = ?MonCode , ");
			strSql.Append(" PackLevel = ?PackLevel , ");
			strSql.Append(" PackRate = ?PackRate , ");
			strSql.Append(" ChkState = ?ChkState , ");
			strSql.Append(" RtnTime = ?RtnTime , ");
			strSql.Append(" RptFileName = ?RptFileName , ");
			strSql.Append(" GbCode = ?GbCode , ");
			strSql.Append(" MinUnit = ?MinUnit , ");
			strSql.Append(" MinUnitCount = ?MinUnitCount , ");
			strSql.Append(" ConvertRate = ?ConvertRate , ");
			strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
			strSql.Append(" RptStatus = ?RptStatus , ");
			strSql.Append(" ClientID = ?ClientID , ");
			strSql.Append(" ClientName = ?ClientName , ");
			strSql.Append(" GoodCode = ?GoodCode , ");
			strSql.Append(" GoodStdCode = ?GoodStdCode , ");
			strSql.Append(" Style = ?Style , ");
			strSql.Append(" GoodType = ?GoodType , ");
			strSql.Append(" DrugName = ?DrugName, ");
			strSql.Append(" RetailRate = ?RetailRate  ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = {
				DBFactory.CreateParameter("?ID", DbType.String,36,model.ID),
				DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
				DBFactory.CreateParameter("?Factory", DbType.String,64,model.Factory),
				DBFactory.CreateParameter("?BatchNo", DbType.String,32,model.BatchNo),
				DBFactory.CreateParameter("?MftDate", DbType.DateTime,model.MftDate),
				DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,model.UsefulDate),
				DBFactory.CreateParameter("?MftDateEx", DbType.String,24,model.MftDateEx),
				DBFactory.CreateParameter("?UsefulDateEx", DbType.String,24,model.UsefulDateEx),
                DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
				DBFactory.CreateParameter("?Unit", DbType.String,10,model.Unit),
				DBFactory.CreateParameter("?Price", DbType.Decimal,model.Price),
				DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean,model.IsRetailUnit),
				DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
				DBFactory.CreateParameter("?RtnNo", DbType.String,32,model.RtnNo),
				DBFactory.CreateParameter("?RtnRsn", DbType.String,128,model.RtnRsn),
				DBFactory.CreateParameter("?Pretreatment", DbType.String,128,model.Pretreatment),
				DBFactory.CreateParameter("?Result", DbType.String,128,model.Result),
				DBFactory.CreateParameter("?QltyCase", DbType.String,200,model.QltyCase),
				DBFactory.CreateParameter("?VerifyRst", DbType.String,200,model.VerifyRst),
				DBFactory.CreateParameter("?MonCode", DbType.Boolean,model.MonCode),
				DBFactory.CreateParameter("?PackLevel", DbType.Int32,model.PackLevel),
				DBFactory.CreateParameter("?PackRate", DbType.Int32,model.PackRate),
				DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
				DBFactory.CreateParameter("?RtnTime", DbType.DateTime,model.RtnTime),
				DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
				DBFactory.CreateParameter("?GbCode", DbType.String,20,model.GbCode),
				DBFactory.CreateParameter("?MinUnit", DbType.String,10,model.MinUnit),
				DBFactory.CreateParameter("?MinUnitCount", DbType.Int32,model.MinUnitCount),
				DBFactory.CreateParameter("?ConvertRate", DbType.Int32,model.ConvertRate),
				DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
				DBFactory.CreateParameter("?RptStatus", DbType.Int32,model.RptStatus),
				DBFactory.CreateParameter("?ClientID", DbType.Int32,model.ClientID),
				DBFactory.CreateParameter("?ClientName", DbType.String,64,model.ClientName),
				DBFactory.CreateParameter("?GoodCode", DbType.String,8,model.GoodCode),
				DBFactory.CreateParameter("?GoodStdCode", DbType.String,64,model.GoodStdCode),
				DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
				DBFactory.CreateParameter("?GoodType", DbType.Int32,model.GoodType),
				DBFactory.CreateParameter("?DrugName", DbType.String,123,model.DrugName),
                DBFactory.CreateParameter("?RetailRate", DbType.Int32, model.RetailRate)
           };

			// As in AddRtnInList, the upload record is built after the update whatever the row
			// count, here with OperaType 2.
			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(),CommandType.Text, parameters);
            try
            {
                Evsatra_UpLoad uploadModel = new Evsatra_UpLoad();
                uploadModel.ApvNo = model.ID;
                uploadModel.BatchNo = model.BatchNo;
                uploadModel.ConvertRate = model.ConvertRate.ToString();
                uploadModel.Factory = model.Factory;
                uploadModel.GoodCode = model.GoodCode;
                uploadModel.GoodName = model.GoodName;
                uploadModel.MftDate = model.MftDate == null ? "" : Convert.ToDateTime(model.MftDate).ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.OperaTime = (DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.OperaType = 2;
                uploadModel.OrderNo = model.RtnNo;
                uploadModel.OrderTime = model.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.Price = model.Price;
                uploadModel.Quantity = model.Quantity;
                uploadModel.Style = model.Style;
                uploadModel.SupplierName = model.ClientName;
                uploadModel.TotalAmt = model.TotalAmt;
                uploadModel.Unit = model.Unit;
                uploadModel.UsefulDate = model.UsefulDate == null ? "" : Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss");
                LoadData.SetStaticList(uploadModel);
                LoadDataWCF.Add(uploadModel);
            }
            catch
            { }
            return (rows > 0);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool DeleteRtnInList(String ID)
		{
			
			// Deletes one line by ID with a bound parameter, then queues a reduced upload record.
			// That record carries only the ID, the time, OperaType 3 and a fixed OrderNo.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JXC_Trd_RtnInList ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = {
				DBFactory.CreateParameter("?ID", DbType.String,32,ID)			};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            try
            {
                Evsatra_UpLoad uploadModel = new Evsatra_UpLoad();
                // Here the ID is placed in GoodCode and OrderNo holds the table name
                // JXC_Trd_RtnInList. GetListDelSql instead fills ApvNo with the ID and OrderNo
                // with the RtnNo.
                uploadModel.GoodCode = ID;
                uploadModel.OperaTime = (DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.OperaType = 3;
                uploadModel.OrderNo = "JXC_Trd_RtnInList";
                LoadData.SetStaticList(uploadModel);
                LoadDataWCF.Add(uploadModel);
            }
            catch
            { }
            return (rows > 0);
		}

		/// <summary>
		/// 得到一个对象列表(不分页)
		/// </summary>
		public List<Evsatra.Busi.Entity.JXC_Trd_RtnInList> GetRtnInList(string query,string order)
		{

			// Unpaged line query, with the same optional WHERE and ORDER BY handling as
			// GetRtnInMainList.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *   ");
			strSql.Append("  from JXC_Trd_RtnInList ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
            }
			return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_RtnInList>(strSql.ToString().Trim(),CommandType.Text);
		}
		/// <summary>
		/// 得到一个对象列表(分页)
		/// </summary>
		public List<Evsatra.Busi.Entity.JXC_Trd_RtnInList> GetRtnInList(string query,int pageIndex,int pageSize,string order)
		{

			// Paged line query. The DataPage clause is appended after ORDER BY, exactly as in the
			// paged header list.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append("  from JXC_Trd_RtnInList ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}
			strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
			return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_RtnInList>(strSql.ToString().Trim(),CommandType.Text);
		}
		/// <summary>
		/// 得到一个数据集(不分页)
		/// </summary>
		public DataSet GetRtnInListDataSet(string query,string order)
		{

			// Builds the same SQL as GetRtnInList(query, order), but returns the rows as a DataSet
			// from DBHelper.GetDataSet instead of mapped entities.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append("  from JXC_Trd_RtnInList ");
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

        /// <summary>
        /// Deletes a whole document by RtnNo. It first queues one upload record with OperaType 3
        /// and OrderNo = No. It then runs three deletes in one ExecuteNonQueryTran call: the lines,
        /// the header, and the jxc_trd_moncode rows whose TrdNo is No.
        /// </summary>
        public bool DeleteEx(string No)
        {
            // The upload is queued before the deletes are executed, so it is queued whatever the
            // transaction's outcome.
            try
            {
                Evsatra_UpLoad uploadModel = new Evsatra_UpLoad();
                uploadModel.OperaTime = (DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.OperaType = 3;
                uploadModel.OrderNo = No;
                LoadData.SetStaticList(uploadModel);
                LoadDataWCF.Add(uploadModel);
            }
            catch
            { }
            List<string> list = new List<string>();
            // No is escaped before it goes between quotes, so an RtnNo such as A'1 becomes A''1
            // inside the literal. The lines are deleted before their header.
            list.Add(" delete from JXC_Trd_RtnInList where RtnNo='" + EscapeSqlText(No) + "' ;");
            list.Add(" delete from JXC_Trd_RtnInMain where RtnNo='" + EscapeSqlText(No) + "' ;");
            list.Add(" delete from jxc_trd_moncode where TrdNo='" + EscapeSqlText(No) + "' ;");
            return DBHelper.ExecuteNonQueryTran(list);
        }
        /// <summary>
        /// Saves header edits and flags the document again, all in one transaction. The batch holds
        /// the header update, the RptStatus step and the copy of RtnTime to every line.
        /// </summary>
        public bool UpdateEx(JXC_Trd_RtnInMain model)
        {
            #region 更新列表
            List<string> strSqlList = new List<string>();
            // A non-MinValue AdjSubmitTime makes GetMainUpdateSql include that column, so the
            // header's stored stamp becomes the current time from commonService.
            model.AdjSubmitTime = commonService.GetNow();
            strSqlList.Add(GetMainUpdateSql(model));
            // The nested CASE maps the current RptStatus: 0 becomes 1, 1 stays 1, and any value
            // above 1, such as 2, 3 or 4, becomes 4. NULL fails both tests and ends as 1.
            strSqlList.Add("update JXC_Trd_RtnInMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RtnNo= '" + EscapeSqlText(model.RtnNo) + "'");//审核状态为脏，需要提交
            // Copies the header's RtnTime, formatted by DataTypeConvert.datetime_to_string, to
            // every line of the document, so line and header times stay equal.
            strSqlList.Add(string.Format("update JXC_Trd_RtnInList set RtnTime='{0}' WHERE RtnNo='{1}'", DataTypeConvert.datetime_to_string(model.RtnTime), EscapeSqlText(model.RtnNo)));
            return DBHelper.ExecuteNonQueryTran(strSqlList);
            #endregion
        }

        /// <summary>
        /// Adds one line to an existing header as a single transaction. The batch holds the line
        /// insert, the header update, and a JXC_Trd_MonCode insert when a code is present.
        /// </summary>
        public bool AddRtnInModel(JXC_Trd_RtnInMain mainModel, JXC_Trd_RtnInList listModel,JXC_Trd_MonCode monModel)
        {
            DateTime now = commonService.GetNow();
            List<string> list = new List<string>();
            // The MinValue resets make GetListAddSql write NULL for both line stamps. They also
            // make GetMainUpdateSql skip AdjSubmitTime, leaving the header's stored value
            // unchanged.
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            // A non-null listModel is required, because GetListAddSql reads its fields. The null
            // test covers only the two resets.
            if (listModel != null)
            {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // The line insert must come before the header update, because GetMainUpdateSql sets
            // TotalAmt to the SUM of the lines with this RtnNo. Inside the transaction that sum
            // then includes the new line: existing lines of 30 and 20 plus a new 10 give 60.
            list.Add(GetListAddSql(listModel));
            list.Add(GetMainUpdateSql(mainModel));
            // A JXC_Trd_MonCode row is inserted only when monModel.MonCode is non-empty. monModel
            // itself must not be null, since its MonCode is read here.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                list.Add(GetMonCodeAddSql(monModel));
            }
            return DBHelper.ExecuteNonQueryTran(list);
        }
        /// <summary>
        /// Follows the same order as AddRtnInModel, but with a line update. flag chooses whether
        /// the JXC_Trd_MonCode row described by monModel is inserted (true) or deleted by its ID
        /// (false). Neither happens when monModel.MonCode is empty.
        /// </summary>
        public bool UpdateRtnInModel(JXC_Trd_RtnInMain mainModel, JXC_Trd_RtnInList listModel, JXC_Trd_MonCode monModel,bool flag)
        {
            DateTime now = commonService.GetNow();
            List<string> list = new List<string>();
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // Because AdjSubmitTime was reset to MinValue, GetListUpdateSql leaves the line's
            // stored AdjSubmitTime alone. The header update that follows recomputes TotalAmt
            // including the changed line.
            list.Add(GetListUpdateSql(listModel));
            list.Add(GetMainUpdateSql(mainModel));
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                if (flag)
                {
                    list.Add(GetMonCodeAddSql(monModel));
                }
                else
                {
                    list.Add(" delete from jxc_trd_moncode where ID='" + EscapeSqlText(monModel.ID) + "' ;");
                }
            }
            return DBHelper.ExecuteNonQueryTran(list);
        }
        /// <summary>
        /// Removes one line and refreshes the header. The delete runs first, so the TotalAmt
        /// subquery sums only the remaining lines: lines of 30, 20 and 10, with the 10 removed,
        /// give 50. If no lines remain, SQL SUM yields NULL.
        /// </summary>
        public bool DelRtnInModel(JXC_Trd_RtnInMain mainModel, JXC_Trd_RtnInList listModel)
        {
            DateTime now = commonService.GetNow();
            List<string> list = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            list.Add(GetListDelSql(listModel));
            list.Add(GetMainUpdateSql(mainModel));
            // The line's MonCode flag decides whether its jxc_trd_moncode rows are deleted too.
            // Those rows are matched on TrdNo = RtnNo and TrdID = the line ID.
            if (listModel.MonCode)
            {
                list.Add(" delete from jxc_trd_moncode where TrdNo='" + EscapeSqlText(listModel.RtnNo) + "' and TrdID='" + EscapeSqlText(listModel.ID) + "' ;");
            }
            return DBHelper.ExecuteNonQueryTran(list);
        }
        /// <summary>
        /// Marks a document audited and applies its stock effects in one transaction. First the
        /// header and all lines get ChkState=1 and fresh stamps. Then each batch in batchList adds
        /// a batch upsert and a goods stock update, and finally a member integral deduction runs
        /// when a member is set.
        /// </summary>
        public bool Audit(JXC_Trd_RtnInMain mainModel, List<JXC_Good_Batch> batchList)
        {
            DateTime now = commonService.GetNow();
            List<string> list = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            // FirstChkTime is set on the model only. GetMainUpdateAllSql stamps FirstChkTime and
            // AdjSubmitTime in the table with the database's SYSDATE() instead of this value.
            mainModel.FirstChkTime = now;
            list.Add(GetMainUpdateAllSql(mainModel));
            list.Add(GetListUpdateAllSql(mainModel.RtnNo));
            // Each batch adds two statements in order, GetBatchSql then GetGoodUpdateSql. An empty
            // batchList leaves only the two status updates and the optional member update.
            foreach (JXC_Good_Batch batchModel in batchList)
            {
                list.Add(GetBatchSql(batchModel));
                list.Add(GetGoodUpdateSql(batchModel));
            }
            // Runs only when MemberID is positive. TotalIntegral is subtracted from both the
            // member's TotalIntegral and CurrIntegral, so a member at 500 and 120 with a
            // TotalIntegral of 20 ends at 480 and 100.
            if (mainModel.MemberID > 0)
            {
                list.Add("update jxc_b_member set TotalIntegral=TotalIntegral-" + mainModel.TotalIntegral + ",CurrIntegral=CurrIntegral-" + mainModel.TotalIntegral + " where ID=" + mainModel.MemberID);
            }
            return DBHelper.ExecuteNonQueryTran(list);
        }
        /// <summary>
        /// Adds a line together with its stock effects, in one transaction. In order, the batch
        /// holds: the line insert, the header update, the RptStatus step on the new line, a
        /// JXC_Trd_StkAdjust row with flag 4, the RptStatus step on the header, the batch upsert
        /// and the goods stock update. An optional JXC_Trd_MonCode insert and a member deduction
        /// follow.
        /// </summary>
        public bool AdjAddRtnInModel(JXC_Trd_RtnInMain mainModel, JXC_Trd_RtnInList listModel,JXC_Good_Batch batchModel,JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel)
        {
            DateTime now = commonService.GetNow();
            List<string> list = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // AdjSubmitTime ends as the current time on both models, overriding the MinValue
            // assignments just above. As a result, the line insert writes the stamp and the header
            // update includes it.
            mainModel.AdjSubmitTime = now;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            list.Add(GetListAddSql(listModel));
            list.Add(GetMainUpdateSql(mainModel));
            // Applies the same RptStatus CASE as UpdateEx to the new line by its ID. It runs after
            // the insert, so the row exists: 0 or 1 end as 1, and values above 1 end as 4.
            list.Add("update JXC_Trd_RtnInList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + EscapeSqlText(listModel.ID) + "'");//审核状态为脏，需要提交
            // Passing 4 makes GetStkAdjustSql write 0 into OpratorType. The update and delete
            // variants pass 5 and 6, which give 1 and 2.
            list.Add(GetStkAdjustSql(adjustModel, 4));
            list.Add("update JXC_Trd_RtnInMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RtnNo= '" + EscapeSqlText(mainModel.RtnNo) + "'");//审核状态为脏，需要提交
            list.Add(GetBatchSql(batchModel));
            list.Add(GetGoodUpdateSql(batchModel));
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                list.Add(GetMonCodeAddSql(monModel));
            }
            // When MemberID is positive, the new line's Integral is subtracted from both member
            // totals.
            if (mainModel.MemberID > 0)
            {
                list.Add("update jxc_b_member set TotalIntegral=TotalIntegral-" + listModel.Integral + ",CurrIntegral=CurrIntegral-" + listModel.Integral + " where ID=" + mainModel.MemberID);
            }
            return DBHelper.ExecuteNonQueryTran(list);
        }
        /// <summary>
        /// Handles an edited line with the same sequence as AdjAddRtnInModel. It uses
        /// GetListUpdateSql and flag 5 for the stock adjustment. The JXC_Trd_MonCode row is
        /// inserted or deleted by flag, and difference is the member deduction.
        /// </summary>
        public bool AdjUpdateRtnInModel(JXC_Trd_RtnInMain mainModel, JXC_Trd_RtnInList listModel, JXC_Good_Batch batchModel,JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel,bool flag,decimal difference)
        {
            DateTime now = commonService.GetNow();
            List<string> list = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            mainModel.AdjSubmitTime = now;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            // The line's AdjSubmitTime is now the current time, so GetListUpdateSql overwrites the
            // stored stamp. UpdateRtnInModel, by contrast, keeps the stored stamp.
            list.Add(GetListUpdateSql(listModel));
            list.Add(GetMainUpdateSql(mainModel));
            list.Add("update JXC_Trd_RtnInList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + EscapeSqlText(listModel.ID) + "'");//审核状态为脏，需要提交
            // Flag 5 puts 1 into OpratorType of the new JXC_Trd_StkAdjust row.
            list.Add(GetStkAdjustSql(adjustModel, 5));
            list.Add("update JXC_Trd_RtnInMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RtnNo= '" + EscapeSqlText(mainModel.RtnNo) + "'");//审核状态为脏，需要提交
            list.Add(GetBatchSql(batchModel));
            list.Add(GetGoodUpdateSql(batchModel));
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                if (flag)
                {
                    list.Add(GetMonCodeAddSql(monModel));
                }
                else
                {
                    list.Add(" delete from jxc_trd_moncode where ID='" + EscapeSqlText(monModel.ID) + "' ;");
                }
            }
            // difference is subtracted exactly as passed in, from both TotalIntegral and
            // CurrIntegral.
            if (mainModel.MemberID > 0)
            {
                list.Add("update jxc_b_member set TotalIntegral=TotalIntegral-" + difference + ",CurrIntegral=CurrIntegral-" + difference + " where ID=" + mainModel.MemberID);
            }
            return DBHelper.ExecuteNonQueryTran(list);
        }
        /// <summary>
        /// Removes a line and applies the matching stock and member changes in one transaction. The
        /// batch holds: the delete, the header update, a JXC_Trd_StkAdjust row with flag 6, the
        /// header RptStatus step and the batch and goods updates. The line's Integral is then added
        /// back to the member, and its JXC_Trd_MonCode rows are removed.
        /// </summary>
        public bool AdjDelRtnInModel(JXC_Trd_RtnInMain mainModel, JXC_Trd_RtnInList listModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel)
        {
            DateTime now = commonService.GetNow();
            List<string> list = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            mainModel.AdjSubmitTime = now;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            // No RptStatus step targets the line here, because the line row no longer exists after
            // this delete. The header update that follows sums only the remaining lines.
            list.Add(GetListDelSql(listModel));
            list.Add(GetMainUpdateSql(mainModel));
            // Flag 6 puts 2 into OpratorType of the new JXC_Trd_StkAdjust row.
            list.Add(GetStkAdjustSql(adjustModel, 6));
            list.Add("update JXC_Trd_RtnInMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RtnNo= '" + EscapeSqlText(mainModel.RtnNo) + "'");//审核状态为脏，需要提交
            list.Add(GetBatchSql(batchModel));
            list.Add(GetGoodUpdateSql(batchModel));
            // The integral moves in the opposite direction from the add and update variants: the
            // line's Integral is added to both member totals.
            if (mainModel.MemberID > 0)
            {
                list.Add("update jxc_b_member set TotalIntegral=TotalIntegral+" + listModel.Integral + ",CurrIntegral=CurrIntegral+" + listModel.Integral + " where ID=" + mainModel.MemberID);
            }
            if (listModel.MonCode)
            {
                list.Add(" delete from jxc_trd_moncode where TrdNo='" + EscapeSqlText(listModel.RtnNo) + "' and TrdID='" + EscapeSqlText(listModel.ID) + "' ;");
            }
            return DBHelper.ExecuteNonQueryTran(list);
        }
        /// <summary>
        /// Builds an increment on JXC_Good_BaseInfo for one GoodCode. The value is added as given,
        /// so the caller's sign decides whether stock rises or falls. For example, a StkQty of 3
        /// gives update JXC_Good_BaseInfo set StkQty=StkQty+3 where GoodCode='G1'.
        /// </summary>
        public string GetGoodUpdateSql(JXC_Good_Batch model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_BaseInfo set ");
            // IsRetailUnit chooses RetailStkQty, fed from the batch model's RetailsStkQty.
            // Otherwise StkQty is increased.
            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailStkQty=RetailStkQty+" + model.RetailsStkQty);
            }
            else
            {
                strSql.Append(" StkQty=StkQty+" + model.StkQty);
            }
            strSql.Append(" where GoodCode='" + EscapeSqlText(model.GoodCode) + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// Builds the header audit statement. As a side effect it sets model.RptStatus to 1, the
        /// same value the SQL writes.
        /// </summary>
        public string GetMainUpdateAllSql(JXC_Trd_RtnInMain model)
        {
            model.RptStatus = 1;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Trd_RtnInMain set ChkState=1,");
            // SYSDATE() stamps both columns with the database server's clock at execution time.
            strSql.Append(" FirstChkTime =SYSDATE(), ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            // A null AuditorID is written as SQL null. Otherwise its number is written unquoted,
            // and AuditorName is escaped and quoted.
            strSql.Append(" AuditorID = " + (model.AuditorID == null ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" AuditorName = '" + EscapeSqlText(model.AuditorName) + "'");
            strSql.Append(" where RtnNo= '" + EscapeSqlText(model.RtnNo) + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// Applies the audit state to every line of document No at once. Each line gets ChkState 1,
        /// RptBeforeStatus 0, RptStatus 1, an empty RptFileName and both stamps from SYSDATE().
        /// </summary>
        public string GetListUpdateAllSql(string No)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RtnInList set ChkState=1,");
            strSql.Append(" RptBeforeStatus =0, ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime = sysdate() ");
            strSql.Append(" where RtnNo= '" + EscapeSqlText(No) + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// Builds the header update from model fields, escaping every text value. Nullable IDs
        /// become unquoted numbers or the keyword null.
        /// </summary>
        public string GetMainUpdateSql(JXC_Trd_RtnInMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RtnInMain set ");
            strSql.Append(" OperID = " + (model.OperID == null ? "null" : model.OperID.ToString()) + ", ");
            strSql.Append(" OperName = '" + EscapeSqlText(model.OperName) + "', ");
            strSql.Append(" SManID = " + (model.SManID == null ? "null" : model.SManID.ToString()) + ", ");
            strSql.Append(" SManName = '" + EscapeSqlText(model.SManName) + "', ");
            strSql.Append(" ReturnType = " + (model.ReturnType == null ? "null" : model.ReturnType.ToString()) + ", ");
            strSql.Append(" IDType = " + (model.IDType == null ? "null" : model.IDType.ToString()) + ", ");
            strSql.Append(" IDNum = '" + EscapeSqlText(model.IDNum) + "', ");
            strSql.Append(" InspectorID = " + (model.InspectorID == null ? "null" : model.InspectorID.ToString()) + ", ");
            strSql.Append(" InspectorName = '" + EscapeSqlText(model.InspectorName) + "', ");
            strSql.Append(" AuditorID = " + (model.AuditorID == null ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" AuditorName = '" + EscapeSqlText(model.AuditorName) + "', ");
            // bool.ToString yields True or False, which the SQL reads as boolean literals.
            strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            strSql.Append(" Remark = '" + EscapeSqlText(model.Remark) + "', ");
            // AdjSubmitTime is written only when it differs from DateTime.MinValue, so callers
            // reset it to MinValue to keep the stored value. This literal comes from DateTime's
            // default ToString, not from DataTypeConvert.datetime_to_string.
            DateTime now = model.AdjSubmitTime;
            if (model.AdjSubmitTime != DateTime.MinValue)
                strSql.Append(" AdjSubmitTime ='" + model.AdjSubmitTime + "', ");
            strSql.Append(" RtnTime = '" + DataTypeConvert.datetime_to_string(model.RtnTime) + "', ");
            strSql.Append(" InvoiceNo ='" + EscapeSqlText(model.InvoiceNo) + "', ");
            strSql.Append(" BillFileNo = '" + EscapeSqlText(model.BillFileNo) + "', ");
            // MemberID is wrapped in quotes while TotalIntegral is written bare. Both come
            // straight from the model.
            strSql.Append(" MemberID = '" + model.MemberID + "', ");
            strSql.Append(" MemberName = '" + EscapeSqlText(model.MemberName) + "', ");
            strSql.Append(" TotalIntegral = " + (model.TotalIntegral) + ", ");
            strSql.Append(" ClientID = " + (model.ClientID == null ? "null" : model.ClientID.ToString()) + ", ");
            strSql.Append(" ClientName = '" + EscapeSqlText(model.ClientName) + "', ");
            // TotalAmt is not taken from the model. It is recomputed as the SUM of TotalAmt over
            // jxc_trd_rtninlist rows with this RtnNo, so any statement that changes lines must run
            // before this one in the same batch.
            strSql.Append(" TotalAmt = " + string.Format("(SELECT sum(TotalAmt) from jxc_trd_rtninlist where RtnNo='{0}')", EscapeSqlText(model.RtnNo)) + ",");
            strSql.Append(" IsMonCode = " + model.IsMonCode.ToString());
            strSql.Append(" where RtnNo= '" + EscapeSqlText(model.RtnNo) + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// Builds a literal INSERT for a line, covering more columns than AddRtnInList: Integral,
        /// Cost, DoesType, CommAmt, SellerID and the two stamps. While building it, the method
        /// queues an upload record with OperaType 1.
        /// </summary>
        public string GetListAddSql(JXC_Trd_RtnInList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RtnInList(");
            strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,IsRetailUnit,Price,");
            strSql.Append("TotalAmt,RtnNo,RtnRsn,QltyCase,VerifyRst,MonCode,PackLevel,RtnTime,PackRate,ChkState,");
            strSql.Append("FirstChkTime,");
            strSql.Append("AdjSubmitTime,");
            strSql.Append("ClientID,ClientName,GoodCode,GoodStdCode,Style,GoodType,DrugName,RptBeforeStatus,RptStatus,RptFileName,GbCode,MinUnit,MinUnitCount,Result,Pretreatment,ConvertRate,Integral,Cost,RetailRate,DoesType,CommAmt,SellerID");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSqlText(model.ID) + "',");
            strSql.Append("'" + EscapeSqlText(model.GoodName) + "','" + EscapeSqlText(model.Factory) + "','");
            // A nullable date becomes null, or else a quoted value from datetime_to_string.
            // MftDateEx and UsefulDateEx are inserted as plain escaped text.
            strSql.Append(EscapeSqlText(model.BatchNo) + "'," + (model.MftDate == null ? "null" : ("'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'")) + ",");
            strSql.Append((model.UsefulDate == null ? "null" : ("'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'")) + ",'" + EscapeSqlText(model.MftDateEx) + "','" + EscapeSqlText(model.UsefulDateEx) + "'," + model.Quantity + ",'");
            strSql.Append(EscapeSqlText(model.Unit) + "'," + model.IsRetailUnit + ",");
            strSql.Append(model.Price + "," + model.TotalAmt + ",'");
            strSql.Append(EscapeSqlText(model.RtnNo) + "','");
            strSql.Append(EscapeSqlText(model.RtnRsn) + "','");
            strSql.Append(EscapeSqlText(model.QltyCase) + "','");
            strSql.Append(EscapeSqlText(model.VerifyRst) + "'," + model.MonCode + ",'");
            // PackLevel and PackRate are written inside quotes, unlike the other numeric values in
            // this statement.
            strSql.Append(model.PackLevel + "','" + DataTypeConvert.datetime_to_string(model.RtnTime) + "','");
            strSql.Append(model.PackRate + "'," + model.ChkState + ",");
            // MinValue stamps become NULL. AddRtnInModel resets both, so they land as NULL, while
            // the Adj* methods set AdjSubmitTime to now, so it is stored.
            if (model.FirstChkTime != DateTime.MinValue)
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',");
            else strSql.Append("null,");
            if (model.AdjSubmitTime != DateTime.MinValue)
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',");
            else strSql.Append("null,");
            strSql.Append((model.ClientID == null ? "null" : model.ClientID.ToString()) + ",'" + EscapeSqlText(model.ClientName) + "','");
            strSql.Append(EscapeSqlText(model.GoodCode) + "','" + EscapeSqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + EscapeSqlText(model.Style) + "',");
            strSql.Append(model.GoodType + ",'" + EscapeSqlText(model.DrugName) + "',");
            strSql.Append(model.RptBeforeStatus + ", ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(" '" + EscapeSqlText(model.RptFileName) + "', ");
            strSql.Append(" '" + EscapeSqlText(model.GbCode) + "', ");
            strSql.Append(" '" + EscapeSqlText(model.MinUnit) + "', ");
            strSql.Append(model.MinUnitCount + ", ");
            strSql.Append(" '" + EscapeSqlText(model.Result) + "', ");
            strSql.Append(" '" + EscapeSqlText(model.Pretreatment) + "', ");
            strSql.Append(model.ConvertRate + ", ");
            strSql.Append(model.Integral + ", ");
            strSql.Append(model.Cost + ", ");
            strSql.Append(model.RetailRate + ", ");
            strSql.Append("'" + EscapeSqlText(model.DoesType) + "', ");
            strSql.Append(model.CommAmt + ", ");
            strSql.Append(model.SellerID + ") ");

            #region 云端数据
            // Building the statement queues the upload as a side effect. Every call therefore
            // queues a record whether or not the returned SQL is executed or its transaction
            // commits.
            try
            {
                Evsatra_UpLoad uploadModel = new Evsatra_UpLoad();
                uploadModel.ApvNo = model.ID;
                uploadModel.BatchNo = model.BatchNo;
                uploadModel.ConvertRate = model.ConvertRate.ToString();
                uploadModel.Factory = model.Factory;
                uploadModel.GoodCode = model.GoodCode;
                uploadModel.GoodName = model.GoodName;
                uploadModel.MftDate = model.MftDate == null ? "" : Convert.ToDateTime(model.MftDate).ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.OperaTime = (DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.OperaType = 1;
                uploadModel.OrderNo = model.RtnNo;
                uploadModel.OrderTime = model.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.Price = model.Price;
                uploadModel.Quantity = model.Quantity;
                uploadModel.Style = model.Style;
                uploadModel.SupplierName = model.ClientName;
                uploadModel.TotalAmt = model.TotalAmt;
                uploadModel.Unit = model.Unit;
                uploadModel.UsefulDate = model.UsefulDate == null ? "" : Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss");
                LoadData.SetStaticList(uploadModel);
                LoadDataWCF.Add(uploadModel);
            }
            catch
            { }
            #endregion
            // Only the SQL text is returned, and the caller decides when and in which batch it
            // runs.
            return strSql.ToString();
        }
        /// <summary>
        /// Builds a literal UPDATE for the line with model.ID and sets RtnNo among the columns.
        /// FirstChkTime, RptStatus, RptBeforeStatus, RptFileName and DoesType are not in the SET
        /// list, so their stored values survive.
        /// </summary>
        public string GetListUpdateSql(JXC_Trd_RtnInList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RtnInList set ");
            strSql.Append(" GoodName = '" + EscapeSqlText(model.GoodName) + "', ");
            strSql.Append(" Factory = '" + EscapeSqlText(model.Factory) + "', ");
            strSql.Append(" BatchNo = '" + EscapeSqlText(model.BatchNo) + "', ");
            strSql.Append(" MftDate = " + (model.MftDate == null ? "null" : ("'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'")) + ",");
            strSql.Append(" UsefulDate = " + (model.UsefulDate == null ? "null" : ("'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'")) + ", ");
            strSql.Append(" MftDateEx = '" + EscapeSqlText(model.MftDateEx) + "', ");
            strSql.Append(" UsefulDateEx = '" + EscapeSqlText(model.UsefulDateEx) + "', ");
            strSql.Append(" Quantity = " + model.Quantity + ", ");
            strSql.Append(" Unit = '" + EscapeSqlText(model.Unit) + "', ");
            strSql.Append(" IsRetailUnit = " + model.IsRetailUnit.ToString() + ", ");
            strSql.Append(" Price = " + model.Price + ", ");
            strSql.Append(" TotalAmt = " + model.TotalAmt + ", ");
            strSql.Append(" RtnNo = '" + EscapeSqlText(model.RtnNo) + "', ");
            strSql.Append(" RtnRsn = '" + EscapeSqlText(model.RtnRsn) + "', ");
            strSql.Append(" QltyCase = '" + EscapeSqlText(model.QltyCase) + "', ");
            strSql.Append(" VerifyRst = '" + EscapeSqlText(model.VerifyRst) + "', ");
            strSql.Append(" MonCode = " + model.MonCode.ToString() + ", ");
            strSql.Append(" PackLevel = '" + model.PackLevel + "', ");
            strSql.Append(" RtnTime = '" + DataTypeConvert.datetime_to_string(model.RtnTime) + "', ");
            strSql.Append(" PackRate = '" + model.PackRate + "', ");
            strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            // AdjSubmitTime is set only when it is not MinValue. UpdateRtnInModel therefore keeps
            // the stored stamp, and AdjUpdateRtnInModel overwrites it with the current time.
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime = '" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            strSql.Append(" ClientID = " + (model.ClientID == null ? "null" : model.ClientID.ToString()) + ", ");
            strSql.Append(" ClientName = '" + EscapeSqlText(model.ClientName) + "', ");
            strSql.Append(" GoodCode = '" + EscapeSqlText(model.GoodCode) + "', ");
            strSql.Append(" GoodStdCode = '" + EscapeSqlText(model.GoodStdCode) + "', ");
            strSql.Append(" Style = '" + EscapeSqlText(model.Style) + "', ");
            strSql.Append(" GoodType = '" + model.GoodType + "', ");
            strSql.Append(" DrugName = '" + EscapeSqlText(model.DrugName) + "',");
            strSql.Append(" GbCode ='" + EscapeSqlText(model.GbCode) + "', ");
            strSql.Append(" MinUnit = '" + EscapeSqlText(model.MinUnit) + "', ");
            strSql.Append(" MinUnitCount =" + model.MinUnitCount + ", ");
            strSql.Append(" Result='" + EscapeSqlText(model.Result) + "', ");
            strSql.Append(" Pretreatment='" + EscapeSqlText(model.Pretreatment) + "', ");
            strSql.Append(" ConvertRate =" + model.ConvertRate + ",");
            strSql.Append(" Integral =" + model.Integral + ",");
            strSql.Append(" Cost =" + model.Cost + ",");
            strSql.Append(" RetailRate = " + model.RetailRate + ", ");
            strSql.Append(" CommAmt = " + model.CommAmt + ", ");
            strSql.Append(" SellerID = " + model.SellerID + " ");
            strSql.Append(" where ID='" + EscapeSqlText(model.ID) + "'");

            #region 云端数据
            // Queues the upload at build time with OperaType 2, with the same side-effect timing
            // as GetListAddSql.
            try
            {
                Evsatra_UpLoad uploadModel = new Evsatra_UpLoad();
                uploadModel.ApvNo = model.ID;
                uploadModel.BatchNo = model.BatchNo;
                uploadModel.ConvertRate = model.ConvertRate.ToString();
                uploadModel.Factory = model.Factory;
                uploadModel.GoodCode = model.GoodCode;
                uploadModel.GoodName = model.GoodName;
                uploadModel.MftDate = model.MftDate == null ? "" : Convert.ToDateTime(model.MftDate).ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.OperaTime = (DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.OperaType = 2;
                uploadModel.OrderNo = model.RtnNo;
                uploadModel.OrderTime = model.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.Price = model.Price;
                uploadModel.Quantity = model.Quantity;
                uploadModel.Style = model.Style;
                uploadModel.SupplierName = model.ClientName;
                uploadModel.TotalAmt = model.TotalAmt;
                uploadModel.Unit = model.Unit;
                uploadModel.UsefulDate = model.UsefulDate == null ? "" : Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss");
                LoadData.SetStaticList(uploadModel);
                LoadDataWCF.Add(uploadModel);
            }
            catch
            { }
            #endregion
            return strSql.ToString();
        }
        /// <summary>
        /// Builds a delete by line ID. It queues an upload record with OperaType 3 that carries the
        /// full line details taken from the model.
        /// </summary>
        public string GetListDelSql(JXC_Trd_RtnInList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_RtnInList ");
            strSql.Append(" where ID= '" + EscapeSqlText(model.ID) + "'");

            #region 云端数据
            try
            {
                Evsatra_UpLoad uploadModel = new Evsatra_UpLoad();
                uploadModel.ApvNo = model.ID;
                uploadModel.BatchNo = model.BatchNo;
                uploadModel.ConvertRate = model.ConvertRate.ToString();
                uploadModel.Factory = model.Factory;
                uploadModel.GoodCode = model.GoodCode;
                uploadModel.GoodName = model.GoodName;
                uploadModel.MftDate = model.MftDate == null ? "" : Convert.ToDateTime(model.MftDate).ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.OperaTime = (DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.OperaType = 3;
                uploadModel.OrderNo = model.RtnNo;
                uploadModel.OrderTime = model.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");
                uploadModel.Price = model.Price;
                uploadModel.Quantity = model.Quantity;
                uploadModel.Style = model.Style;
                uploadModel.SupplierName = model.ClientName;
                uploadModel.TotalAmt = model.TotalAmt;
                uploadModel.Unit = model.Unit;
                uploadModel.UsefulDate = model.UsefulDate == null ? "" : Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss");
                LoadData.SetStaticList(uploadModel);
                LoadDataWCF.Add(uploadModel);
            }
            catch
            { }
            #endregion
            return strSql.ToString();
        }
        /// <summary>
        /// Returns two semicolon-separated statements that act as an upsert keyed on goodcode and
        /// batchno. The UPDATE runs first, so a new batch gets a 0-row update followed by the
        /// insert, and an existing batch gets the update followed by a 0-row insert. Putting the
        /// insert first would make the update add the quantity to the new row a second time.
        /// </summary>
        public string GetBatchSql(JXC_Good_Batch model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_Batch set ");
            // IsRetailUnit chooses the retail pair (RetailsStkQty added, RetailCost replaced) or
            // the whole-unit pair (StkQty added, Cost replaced). An existing StkQty of 10 with a
            // model StkQty of 4 becomes 14, while Cost is simply overwritten.
            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailsStkQty=RetailsStkQty+" + model.RetailsStkQty + ",");
                strSql.Append(" RetailCost=" + model.RetailCost + ", ");
            }
            else
            {
                strSql.Append(" StkQty=StkQty+" + model.StkQty + ",");
                strSql.Append(" Cost=" + model.Cost + ", ");
            }
            // The dates, date texts and accuracy fields overwrite the stored ones, and null model
            // values become SQL null. Status is forced to true and LastMdfTime to SYSDATE().
            strSql.Append(" MftDate=" + (model.MftDate == null ? "null" : ("'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'")) + ",");
            strSql.Append(" UsefulDate=" + (model.UsefulDate == null ? "null" : ("'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'")) + ", ");
            strSql.Append(" MftDateEx='" + EscapeSqlText(model.MftDateEx) + "',");
            strSql.Append(" UsefulDateEx='" + EscapeSqlText(model.UsefulDateEx) + "',");
            strSql.Append(" MftDateAccuracy=" + (model.MftDateAccuracy == null ? "null" : "" + model.MftDateAccuracy + "") + ",");
            strSql.Append(" ValidPeriodAccuracy=" + (model.ValidPeriodAccuracy == null ? "null" : "" + model.ValidPeriodAccuracy + "") + ",");
            strSql.Append(" Status=true,");
            strSql.Append(" LastMdfTime=SYSDATE() ");
            strSql.Append(string.Format(" where goodcode='{0}' and batchno='{1}' ", EscapeSqlText(model.GoodCode), EscapeSqlText(model.BatchNo)));
            strSql.Append(";");

            // The insert uses the same IsRetailUnit choice to pick its columns, starting the new
            // row's quantity at the model value, for example StkQty 4 for a batch not seen before.
            // It takes NewPurcPrice or NewRetailsPurcPrice from the model and does not set Cost or
            // RetailCost.
            strSql.Append("Insert INTO JXC_Good_Batch( ");
            strSql.Append("GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,");
            if (model.IsRetailUnit)
            {
                strSql.Append("RetailsStkQty,");
                strSql.Append("NewRetailsPurcPrice,");
            }
            else
            {
                strSql.Append("StkQty,");
                strSql.Append("NewPurcPrice,");
            }
            strSql.Append("FirstCreateTime,LastMdfTime)");
            strSql.Append(" select ");
            strSql.Append("'" + EscapeSqlText(model.GoodCode) + "',");
            strSql.Append("'" + EscapeSqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + EscapeSqlText(model.BatchNo) + "',");
            strSql.Append((model.MftDate == null ? "null" : ("'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'")) + ",");
            strSql.Append((model.UsefulDate == null ? "null" : ("'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'")) + ",");
            strSql.Append("  '" + EscapeSqlText(model.MftDateEx) + "', ");
            strSql.Append("  '" + EscapeSqlText(model.UsefulDateEx) + "', ");
            strSql.Append((model.MftDateAccuracy == null ? "null" : "" + model.MftDateAccuracy + "") + ", ");
            strSql.Append((model.ValidPeriodAccuracy == null ? "null" : "" + model.ValidPeriodAccuracy + "") + ", ");
            if (model.IsRetailUnit)
            {
                strSql.Append("'" + model.RetailsStkQty + "',");
                strSql.Append("'" + model.NewRetailsPurcPrice + "',");
            }
            else
            {
                strSql.Append(model.StkQty + ",");
                strSql.Append(model.NewPurcPrice + ",");
            }
            strSql.Append("SYSDATE(),");
            // FROM DUAL gives the SELECT exactly one row to filter, so the NOT EXISTS test inserts
            // either one row or none.
            strSql.Append("SYSDATE() from DUAL");
            strSql.Append(string.Format(" where not exists (select goodcode from JXC_Good_Batch where goodcode='{0}' and batchno='{1}' )", EscapeSqlText(model.GoodCode), EscapeSqlText(model.BatchNo)));
            return strSql.ToString();
        }
        /// <summary>
        /// Builds a JXC_Trd_StkAdjust insert. AdjTime comes from SYSDATE(), Trdype is the fixed
        /// text TR, RptFileName is empty and RptBeforeStatus is null.
        /// </summary>
        public string GetStkAdjustSql(JXC_Trd_StkAdjust model, int flag)
        {
            // flag is shifted down by 4, and the result fills the OpratorType column despite the
            // local name: 4 gives 0, 5 gives 1 and 6 gives 2. The RptStatus column takes
            // model.RptStatus.
            int RptStatus = flag - 4;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_StkAdjust(");
            strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");
            strSql.Append(") values (");
            strSql.Append("sysdate()," + "'TR'," + "'" + EscapeSqlText(model.TrdMainID) + "'," + "'" + EscapeSqlText(model.TrdListID) + "',");
            strSql.Append("'" + EscapeSqlText(model.GoodCode) + "',");
            strSql.Append("'" + EscapeSqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + EscapeSqlText(model.BatchNo) + "',");
            strSql.Append(model.AllStcAdjQty + ","); strSql.Append(model.RetailStcAdjQty + ", ");
            strSql.Append("'', ");
            strSql.Append("null, ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(RptStatus + ") ");
            return strSql.ToString();
        }
        /// <summary>
        /// Builds a JXC_Trd_MonCode insert. TrdNo and TrdID are the columns that DelRtnInModel and
        /// AdjDelRtnInModel match on, and ID is what the flag-false branches delete by. Quantity is
        /// written unquoted.
        /// </summary>
        public string GetMonCodeAddSql(JXC_Trd_MonCode model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_MonCode(");
            strSql.Append("ID,TrdNo,TrdID,MonCode,Quantity,GoodCode");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSqlText(model.ID) + "',");
            strSql.Append("'" + EscapeSqlText(model.TrdNo) + "',");
            strSql.Append("'" + EscapeSqlText(model.TrdID) + "',");
            strSql.Append("'" + EscapeSqlText(model.MonCode) + "',");
            strSql.Append(model.Quantity + ",");
            strSql.Append("'" + EscapeSqlText(model.GoodCode) + "')");
            return strSql.ToString();
        }
        /// <summary>
        /// Turns any value into text for a single-quoted SQL literal. null becomes an empty string,
        /// each backslash is doubled and each single quote is doubled, so the input a\b'c comes out
        /// as a\\b''c.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            if (value == null)
                return "";
            // Non-string values go through ToString first, so they are rendered in the default
            // format of their type.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
		#endregion  BasicMethod
	}
}
