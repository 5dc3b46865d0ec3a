/*
 * Reads and writes LO records, which are a header row in JXC_Trd_LOMain keyed by LoNo and line
 * rows in JXC_Trd_LOList keyed by ID and linked back by LoNo, along with the monitoring-code,
 * stock-adjustment, batch-stock and goods-stock rows that change with them. The single-table
 * methods build parameterised SQL and make one DBHelper call each. The business methods instead
 * gather literal SQL strings from the Get...Sql builders into a list and pass the whole list to
 * DBHelper.ExecuteNonQueryTran in one call. Those builders inline values through EscapeSql and
 * datetime_to_string. In every such list the line statement comes before GetMainUpdateSql, because
 * that header update recomputes TotalAmt from the lines. The only shared state is commonService,
 * which is read for the current time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.LO
{
	/// <summary>
	/// JXC_Trd_LO服务：提供增删改查等功能
	/// </summary>
	public class JXC_Trd_LOService
	{
		/// <summary>
		/// Only GetNow() is called on this instance, once per business method, to get the timestamp
		/// written into AdjSubmitTime or FirstChkTime.
		/// </summary>
		private CommonService commonService = new CommonService();

		#region 报损单主表

		/// <summary>
		/// 获取数据库中的报损单信息
		/// </summary>
		/// <param name="LoNo"></param>
		/// <returns></returns>
		public JXC_Trd_LOMain GetLOMainModel(string LoNo)
		{
			// Looks up the header by LoNo through a single 32-character string parameter, and lets
			// ReaderToModel map the selected columns onto a JXC_Trd_LOMain.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * ");
			strSql.Append("  from JXC_Trd_LOMain ");
			strSql.Append(" where LoNo=?LoNo  ");

			// Each parameter name must match its "?name" placeholder in the SQL text exactly,
			// because that is how each value reaches the statement.
			System.Data.Common.DbParameter[] parameters ={
                DBFactory.CreateParameter("?LoNo",System.Data.DbType.String,32,LoNo)
                                                    };

			return DBHelper.ReaderToModel<JXC_Trd_LOMain>(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
		}

		/// <summary>
		/// 获取指定查询条件的报损单的数量
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public int GetLOMainCount(string query)
		{
			// The query argument is raw SQL condition text that goes after "where". When it is
			// null or empty the where clause is left out and every header row is counted.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from JXC_Trd_LOMain ");
			if (!String.IsNullOrEmpty(query))
			{
				strSql.Append(" where " + query);
			}
			// No parameters are passed because the whole condition is already in the text.
			// Convert.ToInt32 turns the scalar that count(1) returns into an int.
			object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
			return Convert.ToInt32(obj);

		}

		/// <summary>
		/// 添加报损单
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public bool AddLOMain(JXC_Trd_LOMain model)
		{
			// Inserts one header row with 19 columns. The column list, the placeholder list and
			// the parameter array below must stay in step, so adding a column means editing all
			// three. FirstChkTime, AdjSubmitTime and IsMonCode are not among them.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into JXC_Trd_LOMain(");
			strSql.Append("LoNo,AuditorName,MakeTime,RptFileName,RptBeforeStatus,RptStatus,EnterTime,Result,Remark,TotalAmt,ChkState,MakerID,MakerName,AuditorID,DestroyExecutor,DestroyExecutorNum,DestroySupervisor,DestroySupervisorNum,DestroyReason");
			strSql.Append(") values (");
			strSql.Append("?LoNo,?AuditorName,?MakeTime,?RptFileName,?RptBeforeStatus,?RptStatus,?EnterTime,?Result,?Remark,?TotalAmt,?ChkState,?MakerID,?MakerName,?AuditorID,?DestroyExecutor,?DestroyExecutorNum,?DestroySupervisor,?DestroySupervisorNum,?DestroyReason");
			strSql.Append(") ");

			// String parameters carry explicit sizes of 32, 128 or 256. The four Destroy* text
			// fields use the overload without a size, and DestroyReason is sent as an Int32.
			System.Data.Common.DbParameter[] parameters ={
                DBFactory.CreateParameter("?LoNo",System.Data.DbType.String,32, model.LoNo),
                DBFactory.CreateParameter("?AuditorName",System.Data.DbType.String,32, model.AuditorName),
                DBFactory.CreateParameter("?MakeTime",System.Data.DbType.DateTime, model.MakeTime),
                DBFactory.CreateParameter("?RptFileName",System.Data.DbType.String,256, model.RptFileName),
                DBFactory.CreateParameter("?RptBeforeStatus",System.Data.DbType.Int32, model.RptBeforeStatus),
                DBFactory.CreateParameter("?RptStatus",System.Data.DbType.Int32, model.RptStatus),
                DBFactory.CreateParameter("?EnterTime",System.Data.DbType.DateTime, model.EnterTime),
                DBFactory.CreateParameter("?Result",System.Data.DbType.String,128, model.Result),
                DBFactory.CreateParameter("?Remark",System.Data.DbType.String,256, model.Remark),
                DBFactory.CreateParameter("?TotalAmt",System.Data.DbType.Decimal, model.TotalAmt),
                DBFactory.CreateParameter("?ChkState",System.Data.DbType.Boolean, model.ChkState),
                DBFactory.CreateParameter("?MakerID",System.Data.DbType.Int32, model.MakerID),
                DBFactory.CreateParameter("?MakerName",System.Data.DbType.String,32, model.MakerName),
                DBFactory.CreateParameter("?AuditorID",System.Data.DbType.Int32, model.AuditorID),
                DBFactory.CreateParameter("?DestroyExecutor",System.Data.DbType.String, model.DestroyExecutor),
                DBFactory.CreateParameter("?DestroyExecutorNum",System.Data.DbType.String, model.DestroyExecutorNum),
                DBFactory.CreateParameter("?DestroySupervisor",System.Data.DbType.String, model.DestroySupervisor),
                DBFactory.CreateParameter("?DestroySupervisorNum",System.Data.DbType.String, model.DestroySupervisorNum),
                DBFactory.CreateParameter("?DestroyReason",System.Data.DbType.Int32, model.DestroyReason)
                                                    };

			// Returns true only when the database reports at least one inserted row.
			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			return rows > 0;
		}

		/// <summary>
		/// 更新报损单
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public bool UpdateLOMain(JXC_Trd_LOMain model)
		{
			// Every column, including LoNo, is overwritten from the model, and the row is matched
			// on that same ?LoNo value. This method therefore cannot rename a header. It also
			// leaves FirstChkTime, AdjSubmitTime and IsMonCode untouched, because only
			// GetMainUpdateSql and GetMainUpdateAllSql write those.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update JXC_Trd_LOMain set ");
			strSql.Append(" LoNo = ?LoNo , ");
			strSql.Append(" AuditorName = ?AuditorName , ");
			strSql.Append(" MakeTime = ?MakeTime , ");
			strSql.Append(" RptFileName = ?RptFileName , ");
			strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
			strSql.Append(" RptStatus = ?RptStatus , ");
			strSql.Append(" EnterTime = ?EnterTime , ");
			strSql.Append(" Result = ?Result , ");
			strSql.Append(" Remark = ?Remark , ");
			strSql.Append(" TotalAmt = ?TotalAmt , ");
			strSql.Append(" ChkState = ?ChkState , ");
			strSql.Append(" MakerID = ?MakerID , ");
			strSql.Append(" MakerName = ?MakerName , ");
			strSql.Append(" AuditorID = ?AuditorID,  ");
			strSql.Append(" DestroyExecutor = ?DestroyExecutor,  ");
			strSql.Append(" DestroyExecutorNum = ?DestroyExecutorNum,  ");
			strSql.Append(" DestroySupervisor = ?DestroySupervisor,  ");
			strSql.Append(" DestroySupervisorNum = ?DestroySupervisorNum,  ");
			strSql.Append(" DestroyReason = ?DestroyReason  ");
			strSql.Append(" where LoNo=?LoNo  ");

			// This is the same parameter set as AddLOMain. The single ?LoNo parameter feeds both
			// the SET clause and the WHERE clause.
			System.Data.Common.DbParameter[] parameters ={
                DBFactory.CreateParameter("?LoNo",System.Data.DbType.String,32, model.LoNo),
                DBFactory.CreateParameter("?AuditorName",System.Data.DbType.String,32, model.AuditorName),
                DBFactory.CreateParameter("?MakeTime",System.Data.DbType.DateTime, model.MakeTime),
                DBFactory.CreateParameter("?RptFileName",System.Data.DbType.String,256, model.RptFileName),
                DBFactory.CreateParameter("?RptBeforeStatus",System.Data.DbType.Int32, model.RptBeforeStatus),
                DBFactory.CreateParameter("?RptStatus",System.Data.DbType.Int32, model.RptStatus),
                DBFactory.CreateParameter("?EnterTime",System.Data.DbType.DateTime, model.EnterTime),
                DBFactory.CreateParameter("?Result",System.Data.DbType.String,128, model.Result),
                DBFactory.CreateParameter("?Remark",System.Data.DbType.String,256, model.Remark),
                DBFactory.CreateParameter("?TotalAmt",System.Data.DbType.Decimal, model.TotalAmt),
                DBFactory.CreateParameter("?ChkState",System.Data.DbType.Boolean, model.ChkState),
                DBFactory.CreateParameter("?MakerID",System.Data.DbType.Int32, model.MakerID),
                DBFactory.CreateParameter("?MakerName",System.Data.DbType.String,32, model.MakerName),
                DBFactory.CreateParameter("?AuditorID",System.Data.DbType.Int32, model.AuditorID),
                DBFactory.CreateParameter("?DestroyExecutor",System.Data.DbType.String, model.DestroyExecutor),
                DBFactory.CreateParameter("?DestroyExecutorNum",System.Data.DbType.String, model.DestroyExecutorNum),
                DBFactory.CreateParameter("?DestroySupervisor",System.Data.DbType.String, model.DestroySupervisor),
                DBFactory.CreateParameter("?DestroySupervisorNum",System.Data.DbType.String, model.DestroySupervisorNum),
                DBFactory.CreateParameter("?DestroyReason",System.Data.DbType.Int32, model.DestroyReason)
                                                    };

			// Returns false when no header with that LoNo exists, because then no row is updated.
			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			return rows > 0;
		}

		/// <summary>
		/// 删除报损单
		/// </summary>
		/// <param name="LoNo"></param>
		/// <returns></returns>
		public bool DeleteLOMain(string LoNo)
		{
			// Removes only the header row. Its lines and monitoring codes stay in place, whereas
			// DeleteEx removes all three together.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from JXC_Trd_LOMain ");
			strSql.Append(" where LoNo=?LoNo  ");

			System.Data.Common.DbParameter[] parameters ={
                DBFactory.CreateParameter("?LoNo",System.Data.DbType.String,32, LoNo)
                                                    };

			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			return rows > 0;
		}

		/// <summary>
		/// 获取报损单列表
		/// </summary>
		/// <param name="query"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public List<JXC_Trd_LOMain> GetLOMainList(string query, string order)
		{
			// Both query and order are raw SQL fragments appended after "where" and "order by".
			// Each is skipped when it is null or only whitespace.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * ");
			strSql.Append("  from JXC_Trd_LOMain ");
			if (query != null && !String.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !String.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}

			// Maps every returned row to a JXC_Trd_LOMain. No parameters are bound, because all
			// filter values are already in the text.
			return DBHelper.ReaderToList<JXC_Trd_LOMain>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
		}

		/// <summary>
		/// 获取报损单列表
		/// </summary>
		/// <param name="query"></param>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public List<JXC_Trd_LOMain> GetLOMainList(string query, int pageIndex, int pageSize, string order)
		{
			// Uses the same filter and ordering as the unpaged overload, then appends whatever
			// clause ExcuteDataSql.DataPage(pageIndex, pageSize) returns. That clause comes last,
			// after any "order by", so it must be valid at that point in the statement.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * ");
			strSql.Append("  from JXC_Trd_LOMain ");
			if (query != null && !String.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !String.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}
			strSql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));

			return DBHelper.ReaderToList<JXC_Trd_LOMain>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
		}

        /// <summary>
        /// Returns the header whose MakeTime equals the greatest MakeTime among headers whose LoNo
        /// starts with 'SY'. The prefix test sits both inside the subquery and outside it.
        /// </summary>
        public JXC_Trd_LOMain GetLastLOMainModel()
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select * ");            
            strSql.Append(" from JXC_Trd_LOMain ");
            strSql.Append(" where MAKETIME=(");
            strSql.Append(" select max(MAKETIME) from JXC_Trd_LOMain where LoNo Like 'SY%'");
            strSql.Append(" )");
            // Repeating the prefix filter here stops a header outside the 'SY' range that happens
            // to share the same maximum MakeTime from being returned.
            strSql.Append(" And LoNo Like 'SY%'");
          
            return DBHelper.ReaderToModel<JXC_Trd_LOMain>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }

		#endregion 报损单主表

        #region 报损单子表

		/// <summary>
		/// 获取数据库中的报损单信息
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public JXC_Trd_LOList GetLOListModel(string ID)
		{
			// Fetches one line row by its ID through a string parameter and maps it with
			// ReaderToModel.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * ");
			strSql.Append("  from JXC_Trd_LOList ");
			strSql.Append(" where ID=?ID  ");

			System.Data.Common.DbParameter[] parameters ={
                DBFactory.CreateParameter("?ID",System.Data.DbType.String,32, ID)
                                                    };

			return DBHelper.ReaderToModel<JXC_Trd_LOList>(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
		}

		/// <summary>
		/// 获取指定查询条件的报损单的数量
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public int GetLOListCount(string query)
		{
			// Works the same way as GetLOMainCount but counts line rows. A null or empty condition
			// counts the whole table.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from JXC_Trd_LOList ");
			if (!String.IsNullOrEmpty(query))
			{
				strSql.Append(" where " + query);
			}
			object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
			return Convert.ToInt32(obj);

		}

		/// <summary>
		/// 添加报损单
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public bool AddLOList(JXC_Trd_LOList model)
		{
			// Inserts a line through parameters. DoesType and the LoRepter/…Opinioner reviewer
			// fields are not part of this insert. GetListAddSql is the builder that writes
			// DoesType, and UpdateLOList is the only method that writes the reviewer fields.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into JXC_Trd_LOList(");
			strSql.Append("ID,BatchNo,MftDate,UsefulDate, MftDateEx, UsefulDateEx,LoType,Quantity,Unit,Price,IsRetailUnit,TotalAmt,LoReason,LoNo,LoRept,SaleDeptOpinion,QltyDeptOpinion,FDeptOpinion,MngerOpinion,MngerID,MngerName,MasterID,MasterName,StkerID,EnterTime,StkerName,IsPass,ChkDate,MonCode,PackLevel,PackRate,ChkState,FirstChkTime,AdjSubmitTime,RptStatus,GoodCode,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RptBeforeStatus,GoodStdCode,Style,GoodType,DrugName,GoodName,Factory,RetailRate");
			strSql.Append(") values (");
			strSql.Append("?ID,?BatchNo,?MftDate,?UsefulDate, ?MftDateEx, ?UsefulDateEx,?LoType,?Quantity,?Unit,?Price,?IsRetailUnit,?TotalAmt,?LoReason,?LoNo,?LoRept,?SaleDeptOpinion,?QltyDeptOpinion,?FDeptOpinion,?MngerOpinion,?MngerID,?MngerName,?MasterID,?MasterName,?StkerID,?EnterTime,?StkerName,?IsPass,?ChkDate,?MonCode,?PackLevel,?PackRate,?ChkState,?FirstChkTime,?AdjSubmitTime,?RptStatus,?GoodCode,?RptFileName,?GbCode,?MinUnit,?MinUnitCount,?ConvertRate,?RptBeforeStatus,?GoodStdCode,?Style,?GoodType,?DrugName,?GoodName,?Factory,?RetailRate");
			strSql.Append(") ");

			// MftDate and UsefulDate are DateTime values. MftDateEx and UsefulDateEx are separate
			// 24-character text fields that are stored alongside them.
			System.Data.Common.DbParameter[] parameters ={
                DBFactory.CreateParameter("?ID",System.Data.DbType.String,36, model.ID),
                DBFactory.CreateParameter("?BatchNo",System.Data.DbType.String,32, model.BatchNo),
                DBFactory.CreateParameter("?MftDate",System.Data.DbType.DateTime, model.MftDate),
                DBFactory.CreateParameter("?UsefulDate",System.Data.DbType.DateTime, model.UsefulDate),
                DBFactory.CreateParameter("?MftDateEx",System.Data.DbType.String,24, model.MftDateEx),
                DBFactory.CreateParameter("?UsefulDateEx",System.Data.DbType.String,24, model.UsefulDateEx),
                DBFactory.CreateParameter("?LoType",System.Data.DbType.Int32, model.LoType),
                DBFactory.CreateParameter("?Quantity",System.Data.DbType.Int32, model.Quantity),
                DBFactory.CreateParameter("?Unit",System.Data.DbType.String,10, model.Unit),
                DBFactory.CreateParameter("?Price",System.Data.DbType.Decimal, model.Price),
                DBFactory.CreateParameter("?IsRetailUnit",System.Data.DbType.Boolean, model.IsRetailUnit),
                DBFactory.CreateParameter("?TotalAmt",System.Data.DbType.Decimal, model.TotalAmt),
                DBFactory.CreateParameter("?LoReason",System.Data.DbType.String,1000, model.LoReason),
                DBFactory.CreateParameter("?LoNo",System.Data.DbType.String,32, model.LoNo),
                DBFactory.CreateParameter("?LoRept",System.Data.DbType.String,200, model.LoRept),
                DBFactory.CreateParameter("?SaleDeptOpinion",System.Data.DbType.String,100, model.SaleDeptOpinion),
                DBFactory.CreateParameter("?QltyDeptOpinion",System.Data.DbType.String,100, model.QltyDeptOpinion),
                DBFactory.CreateParameter("?FDeptOpinion",System.Data.DbType.String,100, model.FDeptOpinion),
                DBFactory.CreateParameter("?MngerOpinion",System.Data.DbType.String,100, model.MngerOpinion),
                DBFactory.CreateParameter("?MngerID",System.Data.DbType.Int32, model.MngerID),
                DBFactory.CreateParameter("?MngerName",System.Data.DbType.String,32, model.MngerName),
                DBFactory.CreateParameter("?MasterID",System.Data.DbType.Int32, model.MasterID),
                DBFactory.CreateParameter("?MasterName",System.Data.DbType.String,32, model.MasterName),
                DBFactory.CreateParameter("?StkerID",System.Data.DbType.Int32, model.StkerID),
                DBFactory.CreateParameter("?EnterTime",System.Data.DbType.DateTime, model.EnterTime),
                DBFactory.CreateParameter("?StkerName",System.Data.DbType.String,32, model.StkerName),
                DBFactory.CreateParameter("?IsPass",System.Data.DbType.Boolean, model.IsPass),
                DBFactory.CreateParameter("?ChkDate",System.Data.DbType.DateTime, model.ChkDate),
                DBFactory.CreateParameter("?MonCode",System.Data.DbType.String,32, model.MonCode),
                DBFactory.CreateParameter("?PackLevel",System.Data.DbType.Int32, model.PackLevel),
                DBFactory.CreateParameter("?PackRate",System.Data.DbType.Int32, model.PackRate),
                DBFactory.CreateParameter("?ChkState",System.Data.DbType.Boolean, model.ChkState),
                DBFactory.CreateParameter("?FirstChkTime",System.Data.DbType.DateTime, model.FirstChkTime),
                DBFactory.CreateParameter("?AdjSubmitTime",System.Data.DbType.DateTime, model.AdjSubmitTime),
                DBFactory.CreateParameter("?RptStatus",System.Data.DbType.Int32, model.RptStatus),
                DBFactory.CreateParameter("?GoodCode",System.Data.DbType.String,8, model.GoodCode),
                DBFactory.CreateParameter("?RptFileName",System.Data.DbType.String,256, model.RptFileName),
                DBFactory.CreateParameter("?GbCode",System.Data.DbType.String,20, model.GbCode),
                DBFactory.CreateParameter("?MinUnit",System.Data.DbType.String,10, model.MinUnit),
                DBFactory.CreateParameter("?MinUnitCount",System.Data.DbType.Int32, model.MinUnitCount),
                DBFactory.CreateParameter("?ConvertRate",System.Data.DbType.Int32, model.ConvertRate),
                DBFactory.CreateParameter("?RptBeforeStatus",System.Data.DbType.Int32, model.RptBeforeStatus),
                DBFactory.CreateParameter("?GoodStdCode",System.Data.DbType.String,255, model.GoodStdCode),
                DBFactory.CreateParameter("?Style",System.Data.DbType.String,128, model.Style),
                DBFactory.CreateParameter("?GoodType",System.Data.DbType.Int32, model.GoodType),
                DBFactory.CreateParameter("?DrugName",System.Data.DbType.String,128, model.DrugName),
                DBFactory.CreateParameter("?GoodName",System.Data.DbType.String,128, model.GoodName),
                DBFactory.CreateParameter("?Factory",System.Data.DbType.String,64, model.Factory),
                DBFactory.CreateParameter("?RetailRate",System.Data.DbType.Int32, model.RetailRate)
                                                    };

			// Returns true only when at least one row was inserted.
			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			return rows > 0;
		}

		/// <summary>
		/// 更新报损单
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public bool UpdateLOList(JXC_Trd_LOList model)
		{
			// Matches the row on ID and rewrites nearly every field, including LoNo, so a line can
			// be moved under another header this way. ChkDate is written, but FirstChkTime,
			// AdjSubmitTime, RptFileName and RptBeforeStatus are left as stored.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update JXC_Trd_LOList set ");
			strSql.Append(" BatchNo = ?BatchNo , ");
			strSql.Append(" MftDate = ?MftDate , ");
			strSql.Append(" UsefulDate = ?UsefulDate , ");
            strSql.Append(" MftDateEx = ?MftDateEx , ");
            strSql.Append(" UsefulDateEx = ?UsefulDateEx , ");
			strSql.Append(" LoType = ?LoType , ");
			strSql.Append(" Quantity = ?Quantity , ");
			strSql.Append(" Unit = ?Unit , ");
			strSql.Append(" Price = ?Price , ");
			strSql.Append(" IsRetailUnit = ?IsRetailUnit , ");
			strSql.Append(" TotalAmt = ?TotalAmt , ");
			strSql.Append(" LoReason = ?LoReason , ");
			strSql.Append(" LoNo = ?LoNo , ");
			strSql.Append(" LoRept = ?LoRept , ");
			strSql.Append(" SaleDeptOpinion = ?SaleDeptOpinion , ");
			strSql.Append(" QltyDeptOpinion = ?QltyDeptOpinion , ");
			strSql.Append(" FDeptOpinion = ?FDeptOpinion , ");
			strSql.Append(" MngerOpinion = ?MngerOpinion , ");
			strSql.Append(" MngerID = ?MngerID , ");
			strSql.Append(" MngerName = ?MngerName , ");
			strSql.Append(" MasterID = ?MasterID , ");
			strSql.Append(" MasterName = ?MasterName , ");
			strSql.Append(" StkerID = ?StkerID , ");
			strSql.Append(" EnterTime = ?EnterTime , ");
			strSql.Append(" StkerName = ?StkerName , ");
			strSql.Append(" IsPass = ?IsPass , ");
			strSql.Append(" ChkDate = ?ChkDate , ");
			strSql.Append(" MonCode = ?MonCode , ");
			strSql.Append(" PackLevel = ?PackLevel , ");
			strSql.Append(" PackRate = ?PackRate , ");
			strSql.Append(" ChkState = ?ChkState , ");
			strSql.Append(" RptStatus = ?RptStatus , ");
			strSql.Append(" GoodCode = ?GoodCode , ");
			strSql.Append(" GbCode = ?GbCode , ");
			strSql.Append(" MinUnit = ?MinUnit , ");
			strSql.Append(" MinUnitCount = ?MinUnitCount , ");
			strSql.Append(" ConvertRate = ?ConvertRate , ");
			strSql.Append(" GoodStdCode = ?GoodStdCode , ");
			strSql.Append(" Style = ?Style , ");
			strSql.Append(" GoodType = ?GoodType , ");
			strSql.Append(" DrugName = ?DrugName , ");
			strSql.Append(" GoodName = ?GoodName , ");
			strSql.Append(" Factory = ?Factory,  ");
			strSql.Append(" RetailRate = ?RetailRate,  ");
            // These eight reviewer fields (IDs and names) are written only by this statement.
            // Neither insert path sets them.
            strSql.Append(" LoRepterID = ?LoRepterID,  ");
            strSql.Append(" SaleDeptOpinionerID = ?SaleDeptOpinionerID,  ");
            strSql.Append(" QltyDeptOpinionerID = ?QltyDeptOpinionerID,  ");
            strSql.Append(" FDeptOpinionerID = ?FDeptOpinionerID,  ");
            strSql.Append(" LoRepter = ?LoRepter,  ");
            strSql.Append(" SaleDeptOpinioner = ?SaleDeptOpinioner,  ");
            strSql.Append(" QltyDeptOpinioner = ?QltyDeptOpinioner,  ");
            strSql.Append(" FDeptOpinioner = ?FDeptOpinioner  ");
			strSql.Append(" where ID=?ID  ");

			// Each "?name" placeholder above needs a matching entry here. The last eight entries
			// feed the reviewer fields.
			System.Data.Common.DbParameter[] parameters ={
                DBFactory.CreateParameter("?ID",System.Data.DbType.String,36, model.ID),
                DBFactory.CreateParameter("?BatchNo",System.Data.DbType.String,32, model.BatchNo),
                DBFactory.CreateParameter("?MftDate",System.Data.DbType.DateTime, model.MftDate),
                DBFactory.CreateParameter("?UsefulDate",System.Data.DbType.DateTime, model.UsefulDate),
                DBFactory.CreateParameter("?MftDateEx",System.Data.DbType.String,24, model.MftDateEx),
                DBFactory.CreateParameter("?UsefulDateEx",System.Data.DbType.String,24, model.UsefulDateEx),
                DBFactory.CreateParameter("?LoType",System.Data.DbType.Int32, model.LoType),
                DBFactory.CreateParameter("?Quantity",System.Data.DbType.Int32, model.Quantity),
                DBFactory.CreateParameter("?Unit",System.Data.DbType.String,10, model.Unit),
                DBFactory.CreateParameter("?Price",System.Data.DbType.Decimal, model.Price),
                DBFactory.CreateParameter("?IsRetailUnit",System.Data.DbType.Boolean, model.IsRetailUnit),
                DBFactory.CreateParameter("?TotalAmt",System.Data.DbType.Decimal, model.TotalAmt),
                DBFactory.CreateParameter("?LoReason",System.Data.DbType.String,1000, model.LoReason),
                DBFactory.CreateParameter("?LoNo",System.Data.DbType.String,32, model.LoNo),
                DBFactory.CreateParameter("?LoRept",System.Data.DbType.String,200, model.LoRept),
                DBFactory.CreateParameter("?SaleDeptOpinion",System.Data.DbType.String,100, model.SaleDeptOpinion),
                DBFactory.CreateParameter("?QltyDeptOpinion",System.Data.DbType.String,100, model.QltyDeptOpinion),
                DBFactory.CreateParameter("?FDeptOpinion",System.Data.DbType.String,100, model.FDeptOpinion),
                DBFactory.CreateParameter("?MngerOpinion",System.Data.DbType.String,100, model.MngerOpinion),
                DBFactory.CreateParameter("?MngerID",System.Data.DbType.Int32, model.MngerID),
                DBFactory.CreateParameter("?MngerName",System.Data.DbType.String,32, model.MngerName),
                DBFactory.CreateParameter("?MasterID",System.Data.DbType.Int32, model.MasterID),
                DBFactory.CreateParameter("?MasterName",System.Data.DbType.String,32, model.MasterName),
                DBFactory.CreateParameter("?StkerID",System.Data.DbType.Int32, model.StkerID),
                DBFactory.CreateParameter("?EnterTime",System.Data.DbType.DateTime, model.EnterTime),
                DBFactory.CreateParameter("?StkerName",System.Data.DbType.String,32, model.StkerName),
                DBFactory.CreateParameter("?IsPass",System.Data.DbType.Boolean, model.IsPass),
                DBFactory.CreateParameter("?ChkDate",System.Data.DbType.DateTime, model.ChkDate),
                DBFactory.CreateParameter("?MonCode",System.Data.DbType.String,32, model.MonCode),
                DBFactory.CreateParameter("?PackLevel",System.Data.DbType.Int32, model.PackLevel),
                DBFactory.CreateParameter("?PackRate",System.Data.DbType.Int32, model.PackRate),
                DBFactory.CreateParameter("?ChkState",System.Data.DbType.Boolean, model.ChkState),
                DBFactory.CreateParameter("?RptStatus",System.Data.DbType.Int32, model.RptStatus),
                DBFactory.CreateParameter("?GoodCode",System.Data.DbType.String,8, model.GoodCode),
                DBFactory.CreateParameter("?GbCode",System.Data.DbType.String,20, model.GbCode),
                DBFactory.CreateParameter("?MinUnit",System.Data.DbType.String,10, model.MinUnit),
                DBFactory.CreateParameter("?MinUnitCount",System.Data.DbType.Int32, model.MinUnitCount),
                DBFactory.CreateParameter("?ConvertRate",System.Data.DbType.Int32, model.ConvertRate),
                DBFactory.CreateParameter("?GoodStdCode",System.Data.DbType.String,255, model.GoodStdCode),
                DBFactory.CreateParameter("?Style",System.Data.DbType.String,128, model.Style),
                DBFactory.CreateParameter("?GoodType",System.Data.DbType.Int32, model.GoodType),
                DBFactory.CreateParameter("?DrugName",System.Data.DbType.String,128, model.DrugName),
                DBFactory.CreateParameter("?GoodName",System.Data.DbType.String,128, model.GoodName),
                DBFactory.CreateParameter("?Factory",System.Data.DbType.String,64, model.Factory),
                DBFactory.CreateParameter("?RetailRate",System.Data.DbType.Int32, model.RetailRate),
                DBFactory.CreateParameter("?LoRepterID",System.Data.DbType.Int32, model.LoRepterID),
                DBFactory.CreateParameter("?SaleDeptOpinionerID",System.Data.DbType.Int32, model.SaleDeptOpinionerID),
                DBFactory.CreateParameter("?QltyDeptOpinionerID",System.Data.DbType.Int32, model.QltyDeptOpinionerID),
                DBFactory.CreateParameter("?FDeptOpinionerID",System.Data.DbType.Int32, model.FDeptOpinionerID),
                DBFactory.CreateParameter("?LoRepter",System.Data.DbType.String, model.LoRepter),
                DBFactory.CreateParameter("?SaleDeptOpinioner",System.Data.DbType.String, model.SaleDeptOpinioner),
                DBFactory.CreateParameter("?QltyDeptOpinioner",System.Data.DbType.String, model.QltyDeptOpinioner),
                DBFactory.CreateParameter("?FDeptOpinioner",System.Data.DbType.String, model.FDeptOpinioner)
                                                    };

			// Returns false when no row has the given ID.
			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			return rows > 0;
		}

		/// <summary>
		/// 删除报损单
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public bool DeleteLOList(string ID)
		{
			// Deletes one line by ID only. Unlike DelLOModel, it does not queue a header update,
			// so the header's stored TotalAmt keeps counting the removed line.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from JXC_Trd_LOList ");
			strSql.Append(" where ID=?ID  ");

			System.Data.Common.DbParameter[] parameters ={
                DBFactory.CreateParameter("?ID",System.Data.DbType.String,32, ID)
                                                    };

			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
			return rows > 0;
		}

		/// <summary>
		/// 获取报损单列表
		/// </summary>
		/// <param name="query"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public List<JXC_Trd_LOList> GetLOList(string query, string order)
		{
			// Uses the same optional filter and ordering rules as GetLOMainList, applied to the
			// line table.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append("  from JXC_Trd_LOList ");
			if (query != null && !String.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !String.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}

			return DBHelper.ReaderToList<JXC_Trd_LOList>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
		}

		/// <summary>
		/// 获取报损单列表
		/// </summary>
		/// <param name="query"></param>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public List<JXC_Trd_LOList> GetLOList(string query, int pageIndex, int pageSize, string order)
		{
			// Uses the same filter and ordering as the unpaged overload. The DataPage clause is
			// appended last.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append("  from JXC_Trd_LOList ");
			if (query != null && !String.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !String.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}
			strSql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));

			return DBHelper.ReaderToList<JXC_Trd_LOList>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);

		}
		#endregion 报损单子表

		#region 获取数据集

		/// <summary>
		/// 获取报损单子表数据集
		/// </summary>
		/// <param name="query"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public DataSet GetLOListDataSet(string query, string order)
		{
			// Builds the same statement as GetLOList but returns the raw DataSet from
			// DBHelper.GetDataSet instead of mapped entities.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * ");
			strSql.Append("  from JXC_Trd_LOList ");
			if (query != null && !String.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !String.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}

			return DBHelper.GetDataSet(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
		}
		#endregion

		#region 业务功能
		/// <summary>
		/// 删除报损业务
		/// </summary>
		/// <param name="No"></param>
		/// <returns></returns>
		public bool DeleteEx(string No)
		{
			// The same document number drives three deletes: the header by LoNo, its lines by
			// LoNo, and its monitoring codes by TrdNo. The number is escaped and wrapped in single
			// quotes each time.
			List<string> cmdList = new List<string>()
			{
				" delete from JXC_Trd_LOMain where LoNo='" + EscapeSql(No) +"' ;",
				" delete from JXC_Trd_LOList where LoNo='" + EscapeSql(No) +"' ;",
                " delete from jxc_trd_moncode where TrdNo='" + EscapeSql(No) +"' ;"
			};

			// Returns ExecuteNonQueryTran's result for the three statements as one batch.
			return Evsatra.Base.DBUtility.DBHelper.ExecuteNonQueryTran(cmdList);
		}

		/// <summary>
		/// 更新报损单
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public bool UpdateEx(JXC_Trd_LOMain model)
		{
			// Setting AdjSubmitTime to the current time, rather than DateTime.MinValue, makes
			// GetMainUpdateSql include AdjSubmitTime in its SET list.
			List<string> cmdList = new List<string>();
			model.AdjSubmitTime = commonService.GetNow();
			cmdList.Add(GetMainUpdateSql(model));
			// The CASE expression maps RptStatus as follows: 0 becomes 1, 1 stays 1, and any value
			// above 1 (for example 2 or 3) becomes 4. GetMainUpdateSql does not write RptStatus,
			// so this statement is the only one in the list that changes it.
			cmdList.Add("update JXC_Trd_LOMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where LoNo= '" + EscapeSql(model.LoNo) + "'");
            // Copies the header's EnterTime, formatted by datetime_to_string, onto every line that
            // shares this LoNo.
            cmdList.Add(string.Format("update JXC_Trd_LOList set EnterTime='{0}' WHERE LoNo='{1}'", Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.EnterTime), EscapeSql(model.LoNo)));
			return Evsatra.Base.DBUtility.DBHelper.ExecuteNonQueryTran(cmdList);
		}

		/// <summary>
		/// 添加报损单
		/// </summary>
		/// <param name="mainModel"></param>
		/// <param name="listModel"></param>
		/// <param name="monModel"></param>
		/// <returns></returns>
		public bool AddLOModel(JXC_Trd_LOMain mainModel, JXC_Trd_LOList listModel, JXC_Trd_MonCode monModel)
		{
			// Both check times are set to DateTime.MinValue. As a result GetListAddSql writes null
			// for the new line's FirstChkTime and AdjSubmitTime, and GetMainUpdateSql leaves the
			// header's stored AdjSubmitTime unchanged.
			DateTime now = commonService.GetNow();
			List<string> cmdList = new List<string>();
			mainModel.FirstChkTime = DateTime.MinValue;
			mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
			// The line insert is queued before the header update so that the header's recomputed
			// TotalAmt includes the new line. For example, existing lines of 30.00 plus a new line
			// of 12.50 give a header TotalAmt of 42.50.
			cmdList.Add(GetListAddSql(listModel));
			cmdList.Add(GetMainUpdateSql(mainModel));
			// A monitoring-code row is added only when monModel carries a non-empty MonCode.
			// monModel itself is dereferenced here, so it must not be null.
			if (!string.IsNullOrEmpty(monModel.MonCode))
			{
				cmdList.Add(GetMonCodeAddSql(monModel));
			}
			return Evsatra.Base.DBUtility.DBHelper.ExecuteNonQueryTran(cmdList);
		}

		/// <summary>
		/// 更新报损单
		/// </summary>
		/// <param name="mainModel"></param>
		/// <param name="listModel"></param>
		/// <returns></returns>
		public bool UpdateLOModel(JXC_Trd_LOMain mainModel, JXC_Trd_LOList listModel)
		{
			DateTime now = commonService.GetNow();
			List<string> cmdList = new List<string>();
			// Resetting to MinValue makes GetListUpdateSql and GetMainUpdateSql skip
			// AdjSubmitTime, so the stored values stay as they were. FirstChkTime is not part of
			// either update statement.
			mainModel.FirstChkTime = DateTime.MinValue;
			mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
			// The line update comes first so that the header's TotalAmt subquery reads the line's
			// new total.
			cmdList.Add(GetListUpdateSql(listModel));
			cmdList.Add(GetMainUpdateSql(mainModel));

			return Evsatra.Base.DBUtility.DBHelper.ExecuteNonQueryTran(cmdList);
		}

		/// <summary>
		/// 删除报损单
		/// </summary>
		/// <param name="mainModel"></param>
		/// <param name="listModel"></param>
		/// <returns></returns>
		public bool DelLOModel(JXC_Trd_LOMain mainModel, JXC_Trd_LOList listModel)
		{
			DateTime now = commonService.GetNow();
			List<string> cmdList = new List<string>();
			// Only AdjSubmitTime is reset here, which keeps the header's stored AdjSubmitTime
			// unchanged. FirstChkTime is not touched.
			mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
			// After the line is deleted, the header total is recomputed from the remaining lines.
			// For example, lines of 30.00 and 12.50 with the 12.50 line deleted give 30.00. If no
			// lines remain, SUM over no rows yields NULL.
			cmdList.Add(GetListDelSql(listModel));
			cmdList.Add(GetMainUpdateSql(mainModel));
			// The monitoring-code row is found by the line's LoNo and ID together, and it is
			// deleted only when the line recorded a MonCode.
			if (!string.IsNullOrEmpty(listModel.MonCode))
			{
				cmdList.Add(" delete from jxc_trd_moncode where TrdNo='" + EscapeSql(listModel.LoNo) + "' and TrdID='" + EscapeSql(listModel.ID) + "' ;");
			}
			return Evsatra.Base.DBUtility.DBHelper.ExecuteNonQueryTran(cmdList);
		}

		/// <summary>
		/// 批次审核
		/// </summary>
		/// <param name="mainModel"></param>
		/// <param name="batchList"></param>
		/// <returns></returns>
		public bool Audit(JXC_Trd_LOMain mainModel, List<JXC_Good_Batch> batchList)
		{
			// FirstChkTime is set on the model, but the two audit statements take their timestamps
			// from the database's sysdate() rather than from the model. The header gets ChkState
			// 1, RptStatus 1, an empty RptFileName and the auditor fields. Every line under the
			// same LoNo gets the matching status values.
			DateTime now = commonService.GetNow();
			List<string> cmdList = new List<string>();
			mainModel.AdjSubmitTime = DateTime.MinValue;
			mainModel.FirstChkTime = now;
			cmdList.Add(GetMainUpdateAllSql(mainModel));
			cmdList.Add(GetListUpdateAllSql(mainModel.LoNo));

			// Each batch adds two statements: its batch-stock increment, then the goods-stock
			// increment. Quantities are only ever added, so a reduction must arrive as negative
			// values. An empty list leaves only the two status updates, and a null list throws
			// when the loop starts.
			foreach (JXC_Good_Batch model in batchList)
			{
				cmdList.Add(GetBatchSql(model));
				cmdList.Add(GetGoodUpdateSql(model));
			}

			return Evsatra.Base.DBUtility.DBHelper.ExecuteNonQueryTran(cmdList);

		}
		#endregion

		#region 库存调整相关

		/// <summary>
		/// 新增补报
		/// </summary>
		/// <param name="mainModel"></param>
		/// <param name="listModel"></param>
		/// <param name="batchModel"></param>
		/// <param name="adjustModel"></param>
		/// <param name="monModel"></param>
		/// <returns></returns>
		public bool AdjAddLOModel(JXC_Trd_LOMain mainModel, JXC_Trd_LOList listModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel)
		{
			DateTime now = commonService.GetNow();
			List<string> cmdList = new List<string>();
			// AdjSubmitTime is first cleared and then overwritten with the current time, so the
			// header and the new line both end up stamped with that same moment.
			mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
			mainModel.AdjSubmitTime = now;
			listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
			listModel.FirstChkTime = listModel.FirstChkTime;
			// The new line is stored with RptStatus 1, while FirstChkTime keeps whatever value the
			// caller supplied.
			listModel.RptStatus = 1;
			cmdList.Add(GetListAddSql(listModel));
			cmdList.Add(GetMainUpdateSql(mainModel));
			// Flag 4 becomes OpratorType 0 inside GetStkAdjustSql (4 − 4).
			cmdList.Add(GetStkAdjustSql(adjustModel, 4));
			// Runs after the header update and moves the header's RptStatus through the same CASE
			// as UpdateEx: 0 becomes 1, 1 stays 1, and values above 1 become 4.
			cmdList.Add("update JXC_Trd_LOMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where LoNo= '" + EscapeSql(mainModel.LoNo) + "'");
			// The batch stock and then the goods stock are incremented by the quantities carried
			// on batchModel.
			cmdList.Add(GetBatchSql(batchModel));
			cmdList.Add(GetGoodUpdateSql(batchModel));
			if (!string.IsNullOrEmpty(monModel.MonCode))
			{
				cmdList.Add(GetMonCodeAddSql(monModel));
			}
			return Evsatra.Base.DBUtility.DBHelper.ExecuteNonQueryTran(cmdList);
		}


		/// <summary>
		/// 更新补报
		/// </summary>
		/// <param name="mainModel"></param>
		/// <param name="listModel"></param>
		/// <param name="batchModel"></param>
		/// <param name="adjustModel"></param>
		/// <returns></returns>
		public bool AdjUpdateLOModel(JXC_Trd_LOMain mainModel, JXC_Trd_LOList listModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel)
		{
			DateTime now = commonService.GetNow();
			List<string> cmdList = new List<string>();
			mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
			// Because the time is no longer MinValue, GetListUpdateSql and GetMainUpdateSql both
			// write this AdjSubmitTime.
			mainModel.AdjSubmitTime = now;
			listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
			cmdList.Add(GetListUpdateSql(listModel));
			cmdList.Add(GetMainUpdateSql(mainModel));
			// The line's own RptStatus goes through the same CASE, matched by ID. For example, a
			// line at 2 becomes 4 and a line at 0 becomes 1.
			cmdList.Add("update JXC_Trd_LOList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + EscapeSql(listModel.ID) + "'");
			// Flag 5 becomes OpratorType 1 inside GetStkAdjustSql (5 − 4).
			cmdList.Add(GetStkAdjustSql(adjustModel, 5));
			cmdList.Add("update JXC_Trd_LOMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where LoNo= '" + EscapeSql(mainModel.LoNo) + "'");
			// The order matches AdjAddLOModel: batch stock first, then goods stock. No
			// monitoring-code row is added or removed here.
			cmdList.Add(GetBatchSql(batchModel));
			cmdList.Add(GetGoodUpdateSql(batchModel));
			return Evsatra.Base.DBUtility.DBHelper.ExecuteNonQueryTran(cmdList);
		}

		/// <summary>
		/// 删除补报
		/// </summary>
		/// <param name="mainModel"></param>
		/// <param name="listModel"></param>
		/// <param name="batchModel"></param>
		/// <param name="adjustModel"></param>
		/// <returns></returns>
		public bool AdjDelLOModel(JXC_Trd_LOMain mainModel, JXC_Trd_LOList listModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel)
		{
			DateTime now = commonService.GetNow();
			List<string> cmdList = new List<string>();
			mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
			// The header is stamped with the current time, which GetMainUpdateSql writes because
			// the value is not MinValue.
			mainModel.AdjSubmitTime = now;
			listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
			// The line is deleted before the header update, so TotalAmt is recomputed without it.
			cmdList.Add(GetListDelSql(listModel));
			cmdList.Add(GetMainUpdateSql(mainModel));

			// Flag 6 becomes OpratorType 2 inside GetStkAdjustSql (6 − 4).
			cmdList.Add(GetStkAdjustSql(adjustModel, 6));
			cmdList.Add("update JXC_Trd_LOMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where LoNo= '" + EscapeSql(mainModel.LoNo) + "'");
			cmdList.Add(GetBatchSql(batchModel));
			cmdList.Add(GetGoodUpdateSql(batchModel));
			// The line's monitoring-code row is removed only when the deleted line had a MonCode.
			if (!string.IsNullOrEmpty(listModel.MonCode))
			{
				cmdList.Add(" delete from jxc_trd_moncode where TrdNo='" + EscapeSql(listModel.LoNo) + "' and TrdID='" + EscapeSql(listModel.ID) + "' ;");
			}
			return Evsatra.Base.DBUtility.DBHelper.ExecuteNonQueryTran(cmdList);
		}

        #endregion

		#region SQL语句

		/// <summary>
		/// 获取更新商品库存的SQL
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public string GetGoodUpdateSql(JXC_Good_Batch model)
		{
			// Adds a delta to the goods row in JXC_Good_BaseInfo with the same GoodCode. The casts
			// read RetailsStkQty, StkQty and GoodCode as declared on JXC_Good_BatchBase.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(" update JXC_Good_BaseInfo set ");
			if (model.IsRetailUnit)
			{
				// IsRetailUnit chooses which single column changes. For example, a RetailsStkQty
				// of -3 produces "RetailStkQty=RetailStkQty+-3", and StkQty is left alone.
				strSql.Append(" RetailStkQty=RetailStkQty+" + ((JXC_Good_BatchBase)model).RetailsStkQty);
			}
			else
			{
				strSql.Append(" StkQty=StkQty+" + ((JXC_Good_BatchBase)model).StkQty);
			}
			strSql.Append(" where GoodCode='" + EscapeSql(((JXC_Good_BatchBase)model).GoodCode) + "'");
			return strSql.ToString();
		}

		/// <summary>
		/// 获取审核时更新报损单主表的SQL
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public string GetMainUpdateAllSql(JXC_Trd_LOMain model)
		{
			// RptStatus is set to 1 on the in-memory model as well, so the caller's object matches
			// the literal that the SQL writes.
			model.RptStatus = 1;
			StringBuilder strSql = new StringBuilder();
			strSql.Append(" update JXC_Trd_LOMain set ChkState=1,");
			// Both timestamps come from the database clock, not from the model's FirstChkTime.
			strSql.Append(" FirstChkTime =SYSDATE(), ");
			strSql.Append(" AdjSubmitTime =sysdate(), ");
			strSql.Append(" RptStatus =1, ");
			strSql.Append(" RptFileName ='', ");
			// A nullable AuditorID becomes either the number, for example "AuditorID = 7", or the
			// SQL keyword null when it has no value.
			strSql.Append(" AuditorID = " + (model.AuditorID.HasValue ? model.AuditorID.ToString() : "null") + ", ");
			strSql.Append(" AuditorName = '" + EscapeSql(model.AuditorName) + "'");
			strSql.Append(" where LoNo= '" + EscapeSql(model.LoNo) + "'");
			return strSql.ToString();
		}

		/// <summary>
		/// 获取审核时更新报损单子表的SQL
		/// </summary>
		/// <param name="No"></param>
		/// <returns></returns>
		public string GetListUpdateAllSql(string No)
		{
			// Applies the audit state to every line of the document at once: ChkState 1,
			// RptBeforeStatus 0, RptStatus 1, an empty RptFileName, and both times from sysdate().
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update JXC_Trd_LOList set ChkState=1,");
			strSql.Append(" RptBeforeStatus =0, ");
			strSql.Append(" RptStatus =1, ");
			strSql.Append(" RptFileName ='', ");
			strSql.Append(" AdjSubmitTime =sysdate(), ");
			strSql.Append(" FirstChkTime = sysdate() ");
			strSql.Append(" where LoNo= '" + EscapeSql(No) + "'");
			return strSql.ToString();
		}

		/// <summary>
		/// 获取更新报损单主表的SQL
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public string GetMainUpdateSql(JXC_Trd_LOMain model)
		{
			// Builds a literal header UPDATE. It never writes RptStatus, RptBeforeStatus,
			// RptFileName or FirstChkTime, so callers change those through separate statements in
			// the same list.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update JXC_Trd_LOMain set ");
			strSql.Append(" AuditorName = '" + EscapeSql(model.AuditorName) + "', ");
			strSql.Append(" MakeTime = '" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.MakeTime) + "', ");
			strSql.Append(" EnterTime = '" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.EnterTime) + "'  , ");
			strSql.Append(" Result = '" + EscapeSql(model.Result) + "', ");
			strSql.Append(" Remark = '" + EscapeSql(model.Remark) + "', ");
			// The model's own TotalAmt is ignored. The column is set to the sum of the line totals
			// under the same LoNo, which is why line changes are queued before this statement.
			strSql.Append(" TotalAmt = " + string.Format("(SELECT sum(TotalAmt) from JXC_Trd_LOList where LoNo='{0}')", EscapeSql(model.LoNo)) + ", ");
			// A bool's ToString gives True or False, which goes in unquoted and is read as a
			// boolean literal. IsMonCode at the end of the statement is written the same way.
			strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
			// DateTime.MinValue means "leave unchanged". Only a real time adds the AdjSubmitTime
			// assignment, including its trailing comma that keeps the SET list valid.
			if (model.AdjSubmitTime != DateTime.MinValue)
			{
				strSql.Append(" AdjSubmitTime ='" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
			}
			// MakerID and DestroyReason are concatenated as plain numbers. The text fields go
			// through EscapeSql and are wrapped in single quotes.
			strSql.Append(" MakerID = " + model.MakerID + ", ");
			strSql.Append(" MakerName = '" + EscapeSql(model.MakerName) + "', ");
			strSql.Append(" AuditorID = " + (model.AuditorID.HasValue ? model.AuditorID.ToString() : "null") + ",");
			strSql.Append(" DestroyExecutor = '" + EscapeSql(model.DestroyExecutor) + "',");
			strSql.Append(" DestroyExecutorNum = '" + EscapeSql(model.DestroyExecutorNum) + "',");
			strSql.Append(" DestroySupervisor = '" + EscapeSql(model.DestroySupervisor) + "',");
			strSql.Append(" DestroySupervisorNum = '" + EscapeSql(model.DestroySupervisorNum) + "',");
			strSql.Append(" DestroyReason = " + model.DestroyReason + ",");
			strSql.Append(" IsMonCode = " + model.IsMonCode.ToString());
			strSql.Append(" where LoNo='" + EscapeSql(model.LoNo) + "' ");
			return strSql.ToString();
		}

		/// <summary>
		/// 获取新增报损单子表的SQL
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public string GetListAddSql(JXC_Trd_LOList model)
		{
			// Builds a literal line INSERT whose values are positional. The column order on the
			// following lines must match the value order below exactly, and DoesType is the last
			// column in both lists.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into JXC_Trd_LOList(");
			strSql.Append("ID,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,LoType,Quantity,Unit,Price,IsRetailUnit,TotalAmt,");
			strSql.Append("LoReason,LoNo,LoRept,");
			strSql.Append("FirstChkTime,");
			strSql.Append("AdjSubmitTime,");
			strSql.Append("SaleDeptOpinion,QltyDeptOpinion,FDeptOpinion,MngerOpinion,MngerID,MngerName,");
			strSql.Append("MasterID,MasterName,StkerID,EnterTime,StkerName,IsPass,MonCode,PackLevel,");
			strSql.Append("PackRate,ChkState,RptStatus,GoodCode,RptFileName,GbCode,");
			strSql.Append("MinUnit,MinUnitCount,ConvertRate,RptBeforeStatus,GoodStdCode,Style,GoodType,DrugName,GoodName,Factory,RetailRate,DoesType");
			strSql.Append(") values (");
			strSql.Append("'" + EscapeSql(model.ID) + "',");
			// Nullable dates become either a quoted datetime_to_string value or null. The Ex text
			// fields are always quoted, so a null one is stored as an empty string, because
			// EscapeSql turns null into "".
			strSql.Append("'" + EscapeSql(model.BatchNo) + "'," + (model.MftDate.HasValue ? "'" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.MftDate) + "'" : "null") + "," + (model.UsefulDate.HasValue ? "'" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.UsefulDate) + "'" : "null") + ",'" + EscapeSql(model.MftDateEx) + "','" + EscapeSql(model.UsefulDateEx) + "',");
			strSql.Append(model.LoType.HasValue ? model.LoType.ToString() : "null");
			// Quantity, Price and TotalAmt are appended with their default string forms.
			// IsRetailUnit is written as True or False.
			strSql.Append("," + model.Quantity + ",'" + EscapeSql(model.Unit) + "'," + model.Price + "," + model.IsRetailUnit);
			strSql.Append("," + model.TotalAmt + ",'" + EscapeSql(model.LoReason) + "','" + EscapeSql(model.LoNo) + "','" + EscapeSql(model.LoRept) + "', ");
			// DateTime.MinValue becomes the SQL keyword null. For example, AddLOModel's reset
			// produces null here, while AdjAddLOModel keeps the caller's time.
			if (model.FirstChkTime != DateTime.MinValue)
			{
				strSql.Append("'" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',");
			}
			else
			{
				strSql.Append("null,");
			}
			// The same rule applies to AdjSubmitTime: MinValue is written as null. AdjAddLOModel
			// passes the current time, so a real value is stored in that case.
			if (model.AdjSubmitTime != DateTime.MinValue)
			{
				strSql.Append("'" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',");
			}
			else
			{
				strSql.Append("null,");
			}
			// The closing quote of FDeptOpinion is the first character of the next Append. Quote
			// pairs are split across calls here and again between MinUnit and the following line.
			strSql.Append("'" + EscapeSql(model.SaleDeptOpinion) + "','" + EscapeSql(model.QltyDeptOpinion) + "','" + EscapeSql(model.FDeptOpinion));
			// Nullable IDs are written as bare numbers or as null, and the names between them are
			// quoted.
			strSql.Append("','" + EscapeSql(model.MngerOpinion) + "'," + (model.MngerID.HasValue ? model.MngerID.ToString() : "null") + ",'" + EscapeSql(model.MngerName) + "'," + (model.MasterID.HasValue ? model.MasterID.ToString() : "null"));
			strSql.Append(",'" + EscapeSql(model.MasterName) + "'," + (model.StkerID.HasValue ? model.StkerID.ToString() : "null") + ",'" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.EnterTime) + "','" + EscapeSql(model.StkerName) + "',");
			strSql.Append(model.IsPass + ",'" + EscapeSql(model.MonCode) + "'," + model.PackLevel + "," + model.PackRate);
			strSql.Append("," + model.ChkState + "," + model.RptStatus);
			strSql.Append(",'" + EscapeSql(model.GoodCode) + "','" + EscapeSql(model.RptFileName) + "','" + EscapeSql(model.GbCode) + "','" + EscapeSql(model.MinUnit));
			strSql.Append("'," + model.MinUnitCount + "," + model.ConvertRate + "," + model.RptBeforeStatus);
			strSql.Append(",'" + EscapeSql(model.GoodStdCode) + "','" + EscapeSql(model.Style) + "'," + model.GoodType + ",'" + EscapeSql(model.DrugName) + "','" + EscapeSql(model.GoodName) + "','" + EscapeSql(model.Factory) + "', ");
			// RetailRate is unquoted, and the final Append also closes the VALUES parenthesis
			// after DoesType.
			strSql.Append(model.RetailRate + ",'" + EscapeSql(model.DoesType) + "')");
			return strSql.ToString();
		}

		/// <summary>
		/// 获取更新报损单子表的SQL
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public string GetListUpdateSql(JXC_Trd_LOList model)
		{
			// Updates one line by ID. RptStatus, RptBeforeStatus, RptFileName, FirstChkTime,
			// ChkDate and DoesType are not in this SET list, so line status changes travel in
			// separate statements.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update JXC_Trd_LOList set ");
			strSql.Append(" BatchNo = '" + EscapeSql(model.BatchNo) + "',");
			strSql.Append(" MftDate = " + (model.MftDate.HasValue ? "'" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.MftDate) + "'" : "null") + ",");
			strSql.Append(" UsefulDate = " + (model.UsefulDate.HasValue ? "'" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.UsefulDate) + "'" : "null") + ", ");
			strSql.Append(" MftDateEx = '" + EscapeSql(model.MftDateEx) + "', ");
			strSql.Append(" UsefulDateEx = '" + EscapeSql(model.UsefulDateEx) + "', ");
			strSql.Append(" LoType = " + (model.LoType.HasValue ? model.LoType.ToString() : "null") + ",");
			strSql.Append(" Quantity = " + model.Quantity + ",");
			strSql.Append(" Unit = '" + EscapeSql(model.Unit) + "',");
			strSql.Append(" Price = " + model.Price + ",");
			strSql.Append(" IsRetailUnit = " + model.IsRetailUnit.ToString() + ",");
			strSql.Append(" TotalAmt = " + model.TotalAmt + ",");
			strSql.Append(" LoReason = '" + EscapeSql(model.LoReason) + "',");
			strSql.Append(" LoNo = '" + EscapeSql(model.LoNo) + "',");
			strSql.Append(" LoRept = '" + EscapeSql(model.LoRept) + "',");
			strSql.Append(" SaleDeptOpinion = '" + EscapeSql(model.SaleDeptOpinion) + "',");
			strSql.Append(" QltyDeptOpinion = '" + EscapeSql(model.QltyDeptOpinion) + "',");
			strSql.Append(" FDeptOpinion = '" + EscapeSql(model.FDeptOpinion) + "',");
			strSql.Append(" MngerOpinion = '" + EscapeSql(model.MngerOpinion) + "',");
			strSql.Append(" MngerID = " + (model.MngerID.HasValue ? model.MngerID.ToString() : "null") + ",");
			strSql.Append(" MngerName = '" + EscapeSql(model.MngerName) + "',");
			strSql.Append(" MasterID = " + (model.MasterID.HasValue ? model.MasterID.ToString() : "null") + ",");
			strSql.Append(" MasterName = '" + EscapeSql(model.MasterName) + "',");
			strSql.Append(" StkerID = " + (model.StkerID.HasValue ? model.StkerID.ToString() : "null") + ",");
			strSql.Append(" EnterTime = '" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.EnterTime) + "',");
			strSql.Append(" StkerName = '" + EscapeSql(model.StkerName) + "',");
			strSql.Append(" IsPass = " + model.IsPass.ToString() + ",");
			strSql.Append(" MonCode = '" + EscapeSql(model.MonCode) + "',");
			strSql.Append(" PackLevel = " + model.PackLevel + ",");
			// The optional AdjSubmitTime assignment carries its own trailing comma, and PackRate
			// follows, so the SET list is valid whether or not it is included.
			if (model.AdjSubmitTime != DateTime.MinValue)
			{
				strSql.Append(" AdjSubmitTime = '" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
			}
			strSql.Append(" PackRate = " + model.PackRate + ",");
			strSql.Append(" ChkState = " + model.ChkState.ToString() + ",");
			strSql.Append(" GoodCode = '" + EscapeSql(model.GoodCode) + "',");
			strSql.Append(" GbCode = '" + EscapeSql(model.GbCode) + "',");
			strSql.Append(" MinUnit = '" + EscapeSql(model.MinUnit) + "',");
			strSql.Append(" MinUnitCount = " + model.MinUnitCount + ",");
			strSql.Append(" ConvertRate = " + model.ConvertRate + ",");
			strSql.Append(" GoodStdCode = '" + EscapeSql(model.GoodStdCode) + "',");
			strSql.Append(" Style = '" + EscapeSql(model.Style) + "', ");
			strSql.Append(" GoodType = '" + model.GoodType + "',");
			strSql.Append(" DrugName = '" + EscapeSql(model.DrugName) + "',");
			strSql.Append(" GoodName = '" + EscapeSql(model.GoodName) + "',");
			strSql.Append(" Factory = '" + EscapeSql(model.Factory) + "', ");
			// RetailRate is the last assignment and has no comma, so any field added after it must
			// bring its own separator.
			strSql.Append(" RetailRate = " + model.RetailRate + " ");
			strSql.Append(" where ID='" + EscapeSql(model.ID) + "'");
			return strSql.ToString();
		}

		/// <summary>
		/// 获取删除报损单子表的SQL
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public string GetListDelSql(JXC_Trd_LOList model)
		{
			// Deletes exactly one line by ID. The callers in this class queue GetMainUpdateSql
			// right after it so the header total is recomputed.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from JXC_Trd_LOList ");
			strSql.Append(" where ID= '" + EscapeSql(model.ID) + "'");
			return strSql.ToString();
		}

		/// <summary>
		/// 获取更新批次库存的SQL
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public string GetBatchSql(JXC_Good_Batch model)
		{
			// Changes the batch row identified by GoodCode together with BatchNo. Each call also
			// sets Status to true and LastMdfTime to database time, even when the added quantity
			// is zero.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update JXC_Good_Batch set ");
			if (model.IsRetailUnit)
			{
				// This column is named RetailsStkQty, whereas the goods table uses RetailStkQty.
				// For example, a non-retail batch with StkQty 5 produces "StkQty=StkQty+5"
				// instead.
				strSql.Append(" RetailsStkQty=RetailsStkQty+" + ((JXC_Good_BatchBase)model).RetailsStkQty + ",");
			}
			else
			{
				strSql.Append(" StkQty=StkQty+" + ((JXC_Good_BatchBase)model).StkQty + ",");
			}
			strSql.Append(" Status=true,");
			strSql.Append(" LastMdfTime=SYSDATE() ");
			strSql.Append(string.Format(" where GoodCode='{0}' and BatchNo='{1}' ", EscapeSql(((JXC_Good_BatchBase)model).GoodCode), EscapeSql(((JXC_Good_BatchBase)model).BatchNo)));
			return strSql.ToString();
		}

		/// <summary>
		/// 获取新增库存调整记录的SQL
		/// </summary>
		/// <param name="model"></param>
		/// <param name="flag"></param>
		/// <returns></returns>
		public string GetStkAdjustSql(JXC_Trd_StkAdjust model, int flag)
		{
			// The flag is shifted down by 4: the Adj* methods pass 4, 5 and 6, which become
			// OpratorType 0, 1 and 2 for add, update and delete respectively.
			int opratorType = flag - 4;
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into JXC_Trd_StkAdjust(");
			strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");
			strSql.Append(") values (");
			// AdjTime comes from the database clock. RptFileName is always empty and
			// RptBeforeStatus is always null, while RptStatus comes from the model.
			strSql.Append("sysdate(),");
			strSql.Append("'" + EscapeSql(model.Trdype) + "',");
			strSql.Append("'" + EscapeSql(model.TrdMainID) + "',");
			strSql.Append("'" + EscapeSql(model.TrdListID) + "',");
			strSql.Append("'" + EscapeSql(model.GoodCode) + "',");
			strSql.Append("'" + EscapeSql(model.GoodStdCode) + "',");
			strSql.Append("'" + EscapeSql(model.BatchNo) + "',");
			strSql.Append(model.AllStcAdjQty + ",");
			strSql.Append(model.RetailStcAdjQty + ", ");
			strSql.Append("'', ");
			strSql.Append("null, ");
			strSql.Append(model.RptStatus + ", ");
			strSql.Append(opratorType + ") ");
			return strSql.ToString();
		}

		/// <summary>
		/// 获取新增监管码的SQL
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public string GetMonCodeAddSql(JXC_Trd_MonCode model)
		{
			// Links one monitoring code to a document number (TrdNo) and a line ID (TrdID).
			// DeleteEx later clears codes by TrdNo alone, while the delete paths for a single line
			// use both TrdNo and TrdID.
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
		/// 转义SQL字符串中的特殊字符
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeSql(object value)
		{
			// Convert.ToString turns null into an empty string, so null fields become ''.
			// Backslashes are doubled and then single quotes are doubled, so a value such as a'b\c
			// becomes a''b\\c. The result is meant to sit inside single quotes, which is how every
			// caller here uses it.
			string text = Convert.ToString(value);
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}

		#endregion
    }
}
