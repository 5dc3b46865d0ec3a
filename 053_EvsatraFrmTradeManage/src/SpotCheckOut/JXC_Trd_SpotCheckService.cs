/*
 * Reads and writes loss-report headers in JXC_Trd_LOMain and their detail lines in JXC_Trd_LOList,
 * and runs the multi-table steps around them. The plain CRUD methods bind values as named
 * ?-prefixed parameters and run one statement each through DBHelper. The business methods instead
 * ask the Get...Sql builders for literal SQL text, with strings escaped by SqlText, collect those
 * statements in order and pass the list to DBHelper.ExecuteNonQueryTran in one call. Detail
 * changes are queued before the header update because the header's TotalAmt is recomputed from its
 * detail rows, and DateTime.MinValue on AdjSubmitTime or FirstChkTime means the builders leave
 * that column out or write null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity; 
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
namespace Evsatra.Frm.TradeManage.SpotCheckOut
{
	/// <summary>
    /// 数据访问类:JXC_Trd_LOMain
    /// </summary>
    public class JXC_Trd_SpotCheckService 
    {
        /// <summary>
        /// Each service instance gets its own CommonService. It is used only through GetNow, whose
        /// value becomes AdjSubmitTime in UpdateEx and in the Adj* methods, and the model's
        /// FirstChkTime in Audit.
        /// </summary>
        private CommonService commonService = new CommonService();

    	   #region  报损单
		    /// <summary>
		    /// Looks up one header by its report number, bound as a string parameter of size 32.
		    /// ReaderToModel maps the selected columns onto the entity, so a column added to the
		    /// table only shows up if the entity has a matching member.
		    /// </summary>
		    public JXC_Trd_LOMain GetLOMainModel(string LoNo)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_LOMain ");
            strSql.Append(" where LoNo=?LoNo " ); 
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?LoNo", System.Data.DbType.String, 32, LoNo)			};

            return DBHelper.ReaderToModel<JXC_Trd_LOMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
		/// <summary>
        /// 获取记录数
        /// </summary>
        public int GetLOMainCount(string query)
        {
            // The query argument is appended verbatim after "where", so it must be a complete SQL
            // condition. A null or empty query counts every header row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_LOMain ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // ExecuteScalar gets no parameter array because the condition text is already inlined.
            // Convert.ToInt32 turns the scalar count into an int.
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
			return Convert.ToInt32(objCount);
        }
		/// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddLOMain(JXC_Trd_LOMain model)
        {
            // Columns and placeholders pair up by position inside the statement, while the
            // DbParameter array is matched to placeholders by name. A new column needs a matching
            // entry in all three places. TotalAmt is stored exactly as the model carries it;
            // GetMainUpdateSql is what later recomputes it from the detail rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_LOMain(");
            strSql.Append("LoNo,AuditorName,MakeTime,RptFileName,RptBeforeStatus,RptStatus,EnterTime,Result,Remark,TotalAmt,ChkState,MakerID,MakerName,AuditorID,DestroyExecutor,DestroyExecutorNum,DestroySupervisor,DestroySupervisorNum,DestroyReason");
            strSql.Append(") values (");
            strSql.Append("?LoNo,?AuditorName,?MakeTime,?RptFileName,?RptBeforeStatus,?RptStatus,?EnterTime,?Result,?Remark,?TotalAmt,?ChkState,?MakerID,?MakerName,?AuditorID,?DestroyExecutor,?DestroyExecutorNum,?DestroySupervisor,?DestroySupervisorNum,?DestroyReason");
            strSql.Append(") ");
            // Lengths given here, such as 32 for LoNo and 256 for Remark, are the declared
            // parameter sizes. The Destroy* text fields are created without a size.
            DbParameter[] parameters ={
										
										DBFactory.CreateParameter("?LoNo", System.Data.DbType.String, 32, model.LoNo), 
										DBFactory.CreateParameter("?AuditorName", System.Data.DbType.String, 32, model.AuditorName), 
										DBFactory.CreateParameter("?MakeTime", System.Data.DbType.DateTime, model.MakeTime), 
										DBFactory.CreateParameter("?RptFileName", System.Data.DbType.String, 256, model.RptFileName), 
										DBFactory.CreateParameter("?RptBeforeStatus", System.Data.DbType.Int32, model.RptBeforeStatus), 
										DBFactory.CreateParameter("?RptStatus", System.Data.DbType.Int32, model.RptStatus), 
										DBFactory.CreateParameter("?EnterTime", System.Data.DbType.DateTime, model.EnterTime), 
										DBFactory.CreateParameter("?Result", System.Data.DbType.String, 128, model.Result), 
										DBFactory.CreateParameter("?Remark", System.Data.DbType.String, 256, model.Remark), 
										DBFactory.CreateParameter("?TotalAmt", System.Data.DbType.Decimal, model.TotalAmt), 
										DBFactory.CreateParameter("?ChkState", System.Data.DbType.Boolean, model.ChkState), 
										DBFactory.CreateParameter("?MakerID", System.Data.DbType.Int32, model.MakerID), 
										DBFactory.CreateParameter("?MakerName", System.Data.DbType.String, 32, model.MakerName), 
										DBFactory.CreateParameter("?AuditorID", System.Data.DbType.Int32, model.AuditorID), 
										DBFactory.CreateParameter("?DestroyExecutor", System.Data.DbType.String, model.DestroyExecutor), 
										DBFactory.CreateParameter("?DestroyExecutorNum", System.Data.DbType.String, model.DestroyExecutorNum), 
										DBFactory.CreateParameter("?DestroySupervisor", System.Data.DbType.String, model.DestroySupervisor), 
										DBFactory.CreateParameter("?DestroySupervisorNum", System.Data.DbType.String, model.DestroySupervisorNum), 
										DBFactory.CreateParameter("?DestroyReason", System.Data.DbType.Int32, model.DestroyReason)};
            
            // ExecuteNonQuery returns the affected row count. Any count above zero is reported as
            // success.
            int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);         
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
		/// <summary>
        /// 更新数据
        /// </summary>
        public bool UpdateLOMain(JXC_Trd_LOMain model)
        {
            // Rewrites every header column from the model, including null or default values, so
            // callers must pass a fully loaded entity. FirstChkTime, AdjSubmitTime and IsMonCode
            // are not touched here, although GetMainUpdateSql and GetMainUpdateAllSql do write
            // them.
            StringBuilder strSql=new StringBuilder();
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
            // The same ?LoNo parameter feeds both the SET clause and the WHERE clause. The report
            // number is therefore rewritten with its own value, and a report cannot be renumbered
            // through this method.
            strSql.Append(" where LoNo=?LoNo " ); 
            DbParameter[] parameters ={
										
					DBFactory.CreateParameter("?LoNo", System.Data.DbType.String, 32, model.LoNo), 
					DBFactory.CreateParameter("?AuditorName", System.Data.DbType.String, 32, model.AuditorName), 
					DBFactory.CreateParameter("?MakeTime", System.Data.DbType.DateTime, model.MakeTime), 
					DBFactory.CreateParameter("?RptFileName", System.Data.DbType.String, 256, model.RptFileName), 
					DBFactory.CreateParameter("?RptBeforeStatus", System.Data.DbType.Int32, model.RptBeforeStatus), 
					DBFactory.CreateParameter("?RptStatus", System.Data.DbType.Int32, model.RptStatus), 
					DBFactory.CreateParameter("?EnterTime", System.Data.DbType.DateTime, model.EnterTime), 
					DBFactory.CreateParameter("?Result", System.Data.DbType.String, 128, model.Result), 
					DBFactory.CreateParameter("?Remark", System.Data.DbType.String, 256, model.Remark), 
					DBFactory.CreateParameter("?TotalAmt", System.Data.DbType.Decimal, model.TotalAmt), 
					DBFactory.CreateParameter("?ChkState", System.Data.DbType.Boolean, model.ChkState), 
					DBFactory.CreateParameter("?MakerID", System.Data.DbType.Int32, model.MakerID), 
					DBFactory.CreateParameter("?MakerName", System.Data.DbType.String, 32, model.MakerName), 
					DBFactory.CreateParameter("?AuditorID", System.Data.DbType.Int32, model.AuditorID), 
					DBFactory.CreateParameter("?DestroyExecutor", System.Data.DbType.String, model.DestroyExecutor), 
					DBFactory.CreateParameter("?DestroyExecutorNum", System.Data.DbType.String, model.DestroyExecutorNum), 
					DBFactory.CreateParameter("?DestroySupervisor", System.Data.DbType.String, model.DestroySupervisor), 
					DBFactory.CreateParameter("?DestroySupervisorNum", System.Data.DbType.String, model.DestroySupervisorNum), 
					DBFactory.CreateParameter("?DestroyReason", System.Data.DbType.Int32, model.DestroyReason)			};
 
          int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);         
            // False means no header had that LoNo. A row whose values were already identical may
            // also report zero, depending on how the provider counts affected rows.
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteLOMain(string LoNo)
        {
            // Removes only the header row. Its detail lines and jxc_trd_moncode rows are left as
            // they are; DeleteEx removes all three in one batch.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from JXC_Trd_LOMain ");
            strSql.Append(" where LoNo=?LoNo " ); 
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?LoNo", System.Data.DbType.String, 32, LoNo)			};

            int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);         
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<JXC_Trd_LOMain> GetLOMainList(string query, string order)
        {
            // A query or order that is null or only whitespace is skipped entirely. Otherwise each
            // is appended untrimmed as raw SQL after "where" or "order by".
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_LOMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // No parameters are passed, because every filter value is already part of the caller's
            // query text.
            return DBHelper.ReaderToList<JXC_Trd_LOMain>(strSql.ToString().Trim(), CommandType.Text);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<JXC_Trd_LOMain> GetLOMainList(string query, int pageIndex, int pageSize, string order)
        {
            // Builds the same select as the unpaged overload, then adds a paging clause.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_LOMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
          
          // The paging text from ExcuteDataSql.DataPage goes last, after any "order by". Without
          // an order argument, which rows fall on a given page depends on whatever order the
          // database returns them in.
          strSql .Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
          return DBHelper.ReaderToList<JXC_Trd_LOMain>(strSql.ToString().Trim(), CommandType.Text);
        }
      /// <summary>
        /// 获取最后一条报损
        /// </summary>
        public JXC_Trd_LOMain GetLastLOMainModel()
        {
            // Picks the header or headers whose MakeTime equals the latest MakeTime among report
            // numbers starting with CJ. The outer LoNo filter is repeated because a non-CJ report
            // stamped at that same instant would otherwise match too. When no CJ report exists,
            // the subquery yields NULL and nothing is returned. When several CJ reports tie on
            // MakeTime, ReaderToModel decides which row comes back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from JXC_Trd_LOMain ");
            strSql.Append(" where MAKETIME=(");
            strSql.Append(" select max(MAKETIME) from JXC_Trd_LOMain where LoNo Like 'CJ%'");
            strSql.Append(" )");
            strSql.Append(" And LoNo Like 'CJ%'");
            return DBHelper.ReaderToModel<JXC_Trd_LOMain>(strSql.ToString().Trim(), CommandType.Text);
        }
  #endregion
  
     #region  报损单明细表
	        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public JXC_Trd_LOList GetLOListModel(string ID)
        {
            // Detail lines are keyed by their own ID, not by the report number. The ID is bound as
            // a string parameter of size 32.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_LOList ");
            strSql.Append(" where ID=?ID " ); 
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", System.Data.DbType.String, 32, ID)			};

            return DBHelper.ReaderToModel<JXC_Trd_LOList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
               /// <summary>
        /// 获取记录数
        /// </summary>
        public int GetLOListCount(string query)
        {
            // Works the same way as GetLOMainCount, but over the detail table. An empty query
            // counts every detail line of every report.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_LOList ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
			return Convert.ToInt32(objCount);
        }
		/// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddLOList(JXC_Trd_LOList model)
        {
            // Inserts a detail line with all values bound as parameters. FirstChkTime and
            // AdjSubmitTime are written as given here, with no MinValue-to-null mapping. The
            // DoesType column is not written by this insert; only GetListAddSql writes it.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into JXC_Trd_LOList(");
            strSql.Append("ID,BatchNo,MftDate,UsefulDate, MftDateEx, UsefulDateEx,LoType,Quantity,Unit,Price,IsRetailUnit,TotalAmt,LoReason,LoNo,LoRept,SaleDeptOpinion,QltyDeptOpinion,FDeptOpinion,MngerOpinion,MngerID,MngerName,MasterID,MasterName,StkerID,EnterTime,StkerName,IsPass,ChkDate,MonCode,PackLevel,PackRate,ChkState,FirstChkTime,AdjSubmitTime,RptStatus,GoodCode,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RptBeforeStatus,GoodStdCode,Style,GoodType,DrugName,GoodName,Factory,RetailRate");
            strSql.Append(") values (");
            strSql.Append("?ID,?BatchNo,?MftDate,?UsefulDate, ?MftDateEx, ?UsefulDateEx,?LoType,?Quantity,?Unit,?Price,?IsRetailUnit,?TotalAmt,?LoReason,?LoNo,?LoRept,?SaleDeptOpinion,?QltyDeptOpinion,?FDeptOpinion,?MngerOpinion,?MngerID,?MngerName,?MasterID,?MasterName,?StkerID,?EnterTime,?StkerName,?IsPass,?ChkDate,?MonCode,?PackLevel,?PackRate,?ChkState,?FirstChkTime,?AdjSubmitTime,?RptStatus,?GoodCode,?RptFileName,?GbCode,?MinUnit,?MinUnitCount,?ConvertRate,?RptBeforeStatus,?GoodStdCode,?Style,?GoodType,?DrugName,?GoodName,?Factory,?RetailRate");
            strSql.Append(") ");

            // Parameter names must match the placeholders above; their order in this array does
            // not matter. ID is declared with size 36 and LoReason with size 1000.
            DbParameter[] parameters ={
										
										DBFactory.CreateParameter("?ID", System.Data.DbType.String, 36, model.ID), 
					                   DBFactory.CreateParameter("?BatchNo", System.Data.DbType.String, 32, model.BatchNo), 
					                   DBFactory.CreateParameter("?MftDate", System.Data.DbType.DateTime, model.MftDate), 
					                   DBFactory.CreateParameter("?UsefulDate", System.Data.DbType.DateTime, model.UsefulDate), 
					                   DBFactory.CreateParameter("?MftDateEx", System.Data.DbType.String, 24, model.MftDateEx), 
					                   DBFactory.CreateParameter("?UsefulDateEx", System.Data.DbType.String, 24, model.UsefulDateEx), 
										
										DBFactory.CreateParameter("?LoType", System.Data.DbType.Int32, model.LoType), 
					                   DBFactory.CreateParameter("?Quantity", System.Data.DbType.Int32, model.Quantity), 
					                   DBFactory.CreateParameter("?Unit", System.Data.DbType.String, 10, model.Unit), 
					                   DBFactory.CreateParameter("?Price", System.Data.DbType.Decimal, model.Price), 
					                   DBFactory.CreateParameter("?IsRetailUnit", System.Data.DbType.Boolean, model.IsRetailUnit), 
					                   DBFactory.CreateParameter("?TotalAmt", System.Data.DbType.Decimal, model.TotalAmt), 
					                   DBFactory.CreateParameter("?LoReason", System.Data.DbType.String, 1000, model.LoReason), 
					                   DBFactory.CreateParameter("?LoNo", System.Data.DbType.String, 32, model.LoNo), 
					                   DBFactory.CreateParameter("?LoRept", System.Data.DbType.String, 200, model.LoRept), 
					                   DBFactory.CreateParameter("?SaleDeptOpinion", System.Data.DbType.String, 100, model.SaleDeptOpinion), 
					                   DBFactory.CreateParameter("?QltyDeptOpinion", System.Data.DbType.String, 100, model.QltyDeptOpinion), 
					                   DBFactory.CreateParameter("?FDeptOpinion", System.Data.DbType.String, 100, model.FDeptOpinion), 
					                   DBFactory.CreateParameter("?MngerOpinion", System.Data.DbType.String, 100, model.MngerOpinion), 
					                   DBFactory.CreateParameter("?MngerID", System.Data.DbType.Int32, model.MngerID), 
					                   DBFactory.CreateParameter("?MngerName", System.Data.DbType.String, 32, model.MngerName), 
					                   DBFactory.CreateParameter("?MasterID", System.Data.DbType.Int32, model.MasterID), 
					                   DBFactory.CreateParameter("?MasterName", System.Data.DbType.String, 32, model.MasterName), 
					                   DBFactory.CreateParameter("?StkerID", System.Data.DbType.Int32, model.StkerID), 
					                   DBFactory.CreateParameter("?EnterTime", System.Data.DbType.DateTime, model.EnterTime), 
					                   DBFactory.CreateParameter("?StkerName", System.Data.DbType.String, 32, model.StkerName), 
					                   DBFactory.CreateParameter("?IsPass", System.Data.DbType.Boolean, model.IsPass), 
					                   DBFactory.CreateParameter("?ChkDate", System.Data.DbType.DateTime, model.ChkDate), 
					                   DBFactory.CreateParameter("?MonCode", System.Data.DbType.String, 32, model.MonCode), 
					                   DBFactory.CreateParameter("?PackLevel", System.Data.DbType.Int32, model.PackLevel), 
					                   DBFactory.CreateParameter("?PackRate", System.Data.DbType.Int32, model.PackRate), 
					                   DBFactory.CreateParameter("?ChkState", System.Data.DbType.Boolean, model.ChkState), 
					                   DBFactory.CreateParameter("?FirstChkTime", System.Data.DbType.DateTime, model.FirstChkTime), 
					                   DBFactory.CreateParameter("?AdjSubmitTime", System.Data.DbType.DateTime, model.AdjSubmitTime), 
					                   DBFactory.CreateParameter("?RptStatus", System.Data.DbType.Int32, model.RptStatus), 
					                   DBFactory.CreateParameter("?GoodCode", System.Data.DbType.String, 8, model.GoodCode), 
					                   DBFactory.CreateParameter("?RptFileName", System.Data.DbType.String, 256, model.RptFileName), 
					                   DBFactory.CreateParameter("?GbCode", System.Data.DbType.String, 20, model.GbCode), 
					                   DBFactory.CreateParameter("?MinUnit", System.Data.DbType.String, 10, model.MinUnit), 
					                   DBFactory.CreateParameter("?MinUnitCount", System.Data.DbType.Int32, model.MinUnitCount), 
					                   DBFactory.CreateParameter("?ConvertRate", System.Data.DbType.Int32, model.ConvertRate), 
					                   DBFactory.CreateParameter("?RptBeforeStatus", System.Data.DbType.Int32, model.RptBeforeStatus), 
					                   DBFactory.CreateParameter("?GoodStdCode", System.Data.DbType.String, 255, model.GoodStdCode), 
					                   DBFactory.CreateParameter("?Style", System.Data.DbType.String, 128, model.Style), 
					                   DBFactory.CreateParameter("?GoodType", System.Data.DbType.Int32, model.GoodType), 
					                   DBFactory.CreateParameter("?DrugName", System.Data.DbType.String, 128, model.DrugName), 
					                   DBFactory.CreateParameter("?GoodName", System.Data.DbType.String, 128, model.GoodName), 
					                   DBFactory.CreateParameter("?Factory", System.Data.DbType.String, 64, model.Factory), 
					                   DBFactory.CreateParameter("?RetailRate", System.Data.DbType.Int32, model.RetailRate)};
            
            int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);         
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
		/// <summary>
        /// 更新数据
        /// </summary>
        public bool UpdateLOList(JXC_Trd_LOList model)
        {
            // Overwrites a detail line found by ID. LoNo is among the updated columns, so a line
            // can be moved to another report, and the old report's TotalAmt is not recalculated
            // here. FirstChkTime, AdjSubmitTime, RptFileName and RptBeforeStatus are not changed.
            StringBuilder strSql=new StringBuilder();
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
            strSql.Append(" RetailRate = ?RetailRate  ");
            strSql.Append(" where ID=?ID " ); 
            DbParameter[] parameters ={
										
					DBFactory.CreateParameter("?ID", System.Data.DbType.String, 36, model.ID), 
					DBFactory.CreateParameter("?BatchNo", System.Data.DbType.String, 32, model.BatchNo), 
					DBFactory.CreateParameter("?MftDate", System.Data.DbType.DateTime, model.MftDate), 
					DBFactory.CreateParameter("?UsefulDate", System.Data.DbType.DateTime, model.UsefulDate), 
					DBFactory.CreateParameter("?MftDateEx", System.Data.DbType.String, 24, model.MftDateEx), 
					DBFactory.CreateParameter("?UsefulDateEx", System.Data.DbType.String, 24, model.UsefulDateEx), 
					DBFactory.CreateParameter("?LoType", System.Data.DbType.Int32, model.LoType), 
					DBFactory.CreateParameter("?Quantity", System.Data.DbType.Int32, model.Quantity), 
					DBFactory.CreateParameter("?Unit", System.Data.DbType.String, 10, model.Unit), 
					DBFactory.CreateParameter("?Price", System.Data.DbType.Decimal, model.Price), 
					DBFactory.CreateParameter("?IsRetailUnit", System.Data.DbType.Boolean, model.IsRetailUnit), 
					DBFactory.CreateParameter("?TotalAmt", System.Data.DbType.Decimal, model.TotalAmt), 
					DBFactory.CreateParameter("?LoReason", System.Data.DbType.String, 1000, model.LoReason), 
					DBFactory.CreateParameter("?LoNo", System.Data.DbType.String, 32, model.LoNo), 
					DBFactory.CreateParameter("?LoRept", System.Data.DbType.String, 200, model.LoRept), 
					DBFactory.CreateParameter("?SaleDeptOpinion", System.Data.DbType.String, 100, model.SaleDeptOpinion), 
					DBFactory.CreateParameter("?QltyDeptOpinion", System.Data.DbType.String, 100, model.QltyDeptOpinion), 
					DBFactory.CreateParameter("?FDeptOpinion", System.Data.DbType.String, 100, model.FDeptOpinion), 
					DBFactory.CreateParameter("?MngerOpinion", System.Data.DbType.String, 100, model.MngerOpinion), 
					DBFactory.CreateParameter("?MngerID", System.Data.DbType.Int32, model.MngerID), 
					DBFactory.CreateParameter("?MngerName", System.Data.DbType.String, 32, model.MngerName), 
					DBFactory.CreateParameter("?MasterID", System.Data.DbType.Int32, model.MasterID), 
					DBFactory.CreateParameter("?MasterName", System.Data.DbType.String, 32, model.MasterName), 
					DBFactory.CreateParameter("?StkerID", System.Data.DbType.Int32, model.StkerID), 
					DBFactory.CreateParameter("?EnterTime", System.Data.DbType.DateTime, model.EnterTime), 
					DBFactory.CreateParameter("?StkerName", System.Data.DbType.String, 32, model.StkerName), 
					DBFactory.CreateParameter("?IsPass", System.Data.DbType.Boolean, model.IsPass), 
					DBFactory.CreateParameter("?ChkDate", System.Data.DbType.DateTime, model.ChkDate), 
					DBFactory.CreateParameter("?MonCode", System.Data.DbType.String, 32, model.MonCode), 
					DBFactory.CreateParameter("?PackLevel", System.Data.DbType.Int32, model.PackLevel), 
					DBFactory.CreateParameter("?PackRate", System.Data.DbType.Int32, model.PackRate), 
					DBFactory.CreateParameter("?ChkState", System.Data.DbType.Boolean, model.ChkState), 
					DBFactory.CreateParameter("?RptStatus", System.Data.DbType.Int32, model.RptStatus), 
					DBFactory.CreateParameter("?GoodCode", System.Data.DbType.String, 8, model.GoodCode), 
					DBFactory.CreateParameter("?GbCode", System.Data.DbType.String, 20, model.GbCode), 
					DBFactory.CreateParameter("?MinUnit", System.Data.DbType.String, 10, model.MinUnit), 
					DBFactory.CreateParameter("?MinUnitCount", System.Data.DbType.Int32, model.MinUnitCount), 
					DBFactory.CreateParameter("?ConvertRate", System.Data.DbType.Int32, model.ConvertRate), 
					DBFactory.CreateParameter("?GoodStdCode", System.Data.DbType.String, 255, model.GoodStdCode), 
					DBFactory.CreateParameter("?Style", System.Data.DbType.String, 128, model.Style), 
					DBFactory.CreateParameter("?GoodType", System.Data.DbType.Int32, model.GoodType), 
					DBFactory.CreateParameter("?DrugName", System.Data.DbType.String, 128, model.DrugName), 
					DBFactory.CreateParameter("?GoodName", System.Data.DbType.String, 128, model.GoodName), 
					DBFactory.CreateParameter("?Factory", System.Data.DbType.String, 64, model.Factory), 
					DBFactory.CreateParameter("?RetailRate", System.Data.DbType.Int32, model.RetailRate)			};
 
          // Returns false when no line has the given ID.
          int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);         
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteLOList(string ID)
        {
            // Deletes one detail line by ID. The parent header's TotalAmt and any jxc_trd_moncode
            // row for this line stay as they are; DelLOModel and AdjDelLOModel handle those in the
            // same batch.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from JXC_Trd_LOList ");
            strSql.Append(" where ID=?ID " ); 
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", System.Data.DbType.String, 32, ID)			};

            int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);         
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<JXC_Trd_LOList> GetLOList(string query, string order)
        {
            // Returns detail lines filtered and ordered by raw SQL fragments. An empty or
            // whitespace-only fragment is simply omitted.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_LOList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Trd_LOList>(strSql.ToString().Trim(), CommandType.Text);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<JXC_Trd_LOList> GetLOList(string query, int pageIndex, int pageSize, string order)
        {
            // Paged version of GetLOList; the DataPage clause is appended after the optional
            // "order by".
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_LOList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
          
          strSql .Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
          return DBHelper.ReaderToList<JXC_Trd_LOList>(strSql.ToString().Trim(), CommandType.Text);
        }
      /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetLOListDataSet(string query, string order)
        {
            // Builds the same select as GetLOList, but returns an untyped DataSet from
            // DBHelper.GetDataSet instead of entities.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_LOList ");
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
    
    #region  业务类
     /// <summary>
        /// 删除报损单
        /// </summary>
        public bool DeleteEx(string No)
        {
            // Removes the header, all of its detail lines and every jxc_trd_moncode row whose
            // TrdNo equals the report number, as one ExecuteNonQueryTran call. The number is
            // escaped once per statement and embedded as a string literal. The bool result is
            // whatever ExecuteNonQueryTran reports.
            List<string> strSqlAll = new List<string>();
            strSqlAll.Add(" delete from JXC_Trd_LOMain where LoNo='" + SqlText(No) + "' ;");
            strSqlAll.Add(" delete from JXC_Trd_LOList where LoNo='" + SqlText(No) + "' ;");
            strSqlAll.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(No) + "' ;");
            return DBHelper.ExecuteNonQueryTran(strSqlAll);
           
        }
        
         /// <summary>
        /// 修改报损单
        /// </summary>
        public bool UpdateEx(JXC_Trd_LOMain model)
        {
            List<string> strSqlAll = new List<string>();
            // Setting AdjSubmitTime to the current time makes GetMainUpdateSql include that
            // column. Left at DateTime.MinValue, the column would be skipped and keep its old
            // value.
            model.AdjSubmitTime = commonService.GetNow();
            strSqlAll.Add(GetMainUpdateSql(model));
          
            // Moves the stored RptStatus forward after the header update: 0 becomes 1, anything
            // above 1 becomes 4, and 1, negative values or NULL end up as 1. For example, a header
            // stored with RptStatus 3 is saved as 4.
            strSqlAll.Add("update JXC_Trd_LOMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where LoNo= '" + SqlText(model.LoNo) + "'");
            // Copies the header's EnterTime onto every detail line of the report, formatted by the
            // same datetime_to_string helper the header update uses, so header and lines carry the
            // same text value.
            strSqlAll.Add( 
                string.Format(
                    "update JXC_Trd_LOList set EnterTime='{0}' WHERE LoNo='{1}'",
                    DataTypeConvert.datetime_to_string(model.EnterTime),SqlText(model.LoNo)
                    )
                );
            return DBHelper.ExecuteNonQueryTran(strSqlAll);
        }
        
        /// <summary>
        /// 新增业务过程
        /// </summary>
        public bool AddLOModel(JXC_Trd_LOMain mainModel,JXC_Trd_LOList listModel,JXC_Trd_MonCode monModel)
        {
              // Clearing both timestamps to DateTime.MinValue makes GetListAddSql write NULL for
              // them and makes GetMainUpdateSql skip AdjSubmitTime. FirstChkTime on the header is
              // never written by GetMainUpdateSql at all.
              DateTime now=commonService.GetNow();
            List<string> strSqlAll = new List<string>();
            mainModel.FirstChkTime = DateTime.MinValue; 
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel!=null)
            {
            listModel.FirstChkTime = DateTime.MinValue; 
            listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // The new line is inserted before the header update so that the TotalAmt subquery
            // already sees it. For example, existing lines worth 10 and 20 plus a new 5 give a
            // header total of 35.
            strSqlAll.Add(GetListAddSql(listModel));
            strSqlAll.Add(GetMainUpdateSql(mainModel));
            // monModel itself must not be null, because MonCode is read from it. A row in
            // JXC_Trd_MonCode is inserted only when that code is non-empty.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                strSqlAll.Add(GetMonCodeAddSql(monModel));
            }
            return DBHelper.ExecuteNonQueryTran(strSqlAll);
        }
        
             /// <summary>
        /// 修改业务过程
        /// </summary>
        public bool UpdateLOModel(JXC_Trd_LOMain mainModel,JXC_Trd_LOList listModel)
        {
              // Same shape as AddLOModel, but the detail line is updated instead of inserted. With
              // AdjSubmitTime at MinValue, neither builder writes that column, so the stored
              // values are kept.
              DateTime now=commonService.GetNow();
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel!=null)
            {
            listModel.FirstChkTime = DateTime.MinValue; 
            listModel.AdjSubmitTime = DateTime.MinValue;
            }
            List<string> strSqlAll = new List<string>();
            // The line update runs first, so the header total recomputed by the next statement
            // reflects the line's new TotalAmt.
            strSqlAll.Add(GetListUpdateSql(listModel));
            strSqlAll.Add(GetMainUpdateSql(mainModel));
            return DBHelper.ExecuteNonQueryTran(strSqlAll);
        }
        
             /// <summary>
        /// 删除业务过程
        /// </summary>
        public bool DelLOModel(JXC_Trd_LOMain mainModel,JXC_Trd_LOList listModel)
        {
               // listModel must not be null, since MonCode, LoNo and ID are read from it further
               // down. Only AdjSubmitTime is reset, so the header update leaves that column alone.
               DateTime now=commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel!=null)
            {
            listModel.AdjSubmitTime = DateTime.MinValue;
            }
            List<string> strSqlAll = new List<string>();
            // Deleting before the header update makes the recomputed TotalAmt cover only the
            // remaining lines. If the last line is removed, SQL SUM over no rows yields NULL, and
            // the header total becomes NULL.
            strSqlAll.Add(GetListDelSql(listModel));
            strSqlAll.Add(GetMainUpdateSql(mainModel));
            if (!string.IsNullOrEmpty(listModel.MonCode))
            {
                // Matching on both TrdNo and TrdID removes only the serial-code row tied to this
                // detail line, not those of other lines on the same report.
                strSqlAll.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(listModel.LoNo) + "' and TrdID='" + SqlText(listModel.ID) + "' ;");
            }
            return DBHelper.ExecuteNonQueryTran(strSqlAll);
        }
       
       /// <summary>
        /// 报损审核  
        /// </summary>
        public bool Audit(JXC_Trd_LOMain mainModel, List<JXC_Good_Batch> batchList)
        {
              // The header is audited together with all of its lines, then each batch's stock
              // change is applied, all in one ExecuteNonQueryTran call. An empty batchList still
              // marks the report as checked.
              DateTime now=commonService.GetNow();
            List<string> strSqlAll = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            // FirstChkTime on the model is set to the service clock, but GetMainUpdateAllSql
            // writes the database's SYSDATE() instead. The model value therefore only matters to
            // the caller afterwards.
            mainModel.FirstChkTime = now;
            strSqlAll.Add(GetMainUpdateAllSql(mainModel));
            strSqlAll.Add(GetListUpdateAllSql(mainModel.LoNo));
            // Each batch contributes two statements: one adjusts the JXC_Good_Batch row and one
            // adjusts JXC_Good_BaseInfo for the same goods code. Quantities are added exactly as
            // given, so a reduction must arrive as a negative number.
            foreach (var batch in batchList)
            {
                strSqlAll.Add(GetBatchSql(batch));
                strSqlAll.Add(GetGoodUpdateSql(batch));
            }
            return DBHelper.ExecuteNonQueryTran(strSqlAll);
        }
        
          /// <summary>
        /// 新增业务过程
        /// </summary>
        public bool AdjAddLOModel(JXC_Trd_LOMain mainModel,JXC_Trd_LOList listModel,JXC_Good_Batch batchModel,JXC_Trd_StkAdjust adjustModel,JXC_Trd_MonCode monModel)
        {
            DateTime now=commonService.GetNow();
              List<string> strSqlAll = new List<string>();
               mainModel.AdjSubmitTime = DateTime.MinValue;
               if (listModel!=null)
                {
                listModel.AdjSubmitTime=DateTime.MinValue;
               }
               mainModel.AdjSubmitTime = now;
               listModel.AdjSubmitTime=Convert.ToDateTime(mainModel.AdjSubmitTime);
              //列表处理
              listModel.FirstChkTime = listModel.FirstChkTime;
              // The new line is stored with RptStatus 1. GetListAddSql writes that value directly.
              listModel.RptStatus = 1;
              strSqlAll.Add(GetListAddSql(listModel));
              //主表处理
              strSqlAll.Add(GetMainUpdateSql(mainModel));
              //业务调整
              strSqlAll.Add(GetStkAdjustSql(adjustModel,4));
              // The RptStatus transition (0 to 1, above 1 to 4, otherwise 1) runs after
              // GetMainUpdateSql, which never writes RptStatus, so it works on the header's stored
              // status.
              strSqlAll.Add("update JXC_Trd_LOMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where LoNo= '" + SqlText(mainModel.LoNo) + "'");
              //批次处理
              strSqlAll.Add(GetBatchSql(batchModel));
              strSqlAll.Add(GetGoodUpdateSql(batchModel));
              //串码处理
              if (!string.IsNullOrEmpty(monModel.MonCode))
              {
                  strSqlAll.Add(GetMonCodeAddSql(monModel));
              }

              return DBHelper.ExecuteNonQueryTran(strSqlAll);
        }
        
             /// <summary>
        /// 修改业务过程
        /// </summary>
        public bool AdjUpdateLOModel(JXC_Trd_LOMain mainModel,JXC_Trd_LOList listModel,JXC_Good_Batch batchModel,JXC_Trd_StkAdjust adjustModel)
        {
              // Mirrors AdjAddLOModel for an edited line: header and line both end up with the
              // current time as AdjSubmitTime, and listModel must not be null.
              DateTime now=commonService.GetNow();
              List<string> strSqlAll = new List<string>();
               mainModel.AdjSubmitTime = DateTime.MinValue;
               if (listModel!=null)
                {
                listModel.AdjSubmitTime = DateTime.MinValue;
               }
               mainModel.AdjSubmitTime = now;
               listModel.AdjSubmitTime=Convert.ToDateTime(mainModel.AdjSubmitTime);
              //列表处理
              strSqlAll.Add(GetListUpdateSql(listModel));
              //主表处理
              strSqlAll.Add(GetMainUpdateSql(mainModel));
              // GetListUpdateSql does not set RptStatus, so this CASE moves the line's stored
              // status. For example, a stored 2 becomes 4 and a stored 0 becomes 1.
              strSqlAll.Add("update JXC_Trd_LOList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + SqlText(listModel.ID) + "'");
              //业务调整
              strSqlAll.Add(GetStkAdjustSql(adjustModel,5));
              strSqlAll.Add("update JXC_Trd_LOMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where LoNo= '" + SqlText(mainModel.LoNo) + "'");
              //批次处理
              strSqlAll.Add(GetBatchSql(batchModel));
              strSqlAll.Add(GetGoodUpdateSql(batchModel));

              return DBHelper.ExecuteNonQueryTran(strSqlAll);
        }
        
            /// <summary>
        /// 删除业务过程
        /// </summary>
        public bool AdjDelLOModel(JXC_Trd_LOMain mainModel,JXC_Trd_LOList listModel,JXC_Good_Batch batchModel,JXC_Trd_StkAdjust adjustModel)
        {
              // Same shape as AdjUpdateLOModel, but the line is deleted. Setting AdjSubmitTime on
              // listModel has no effect on the database, because GetListDelSql only uses the ID.
              DateTime now=commonService.GetNow();
              List<string> strSqlAll = new List<string>();
               mainModel.AdjSubmitTime = DateTime.MinValue;
               if (listModel!=null)
                {
                listModel.AdjSubmitTime = DateTime.MinValue;
               }
               mainModel.AdjSubmitTime = now;
               listModel.AdjSubmitTime=Convert.ToDateTime(mainModel.AdjSubmitTime);
              //列表处理
              strSqlAll.Add(GetListDelSql(listModel));
              //主表处理
              strSqlAll.Add(GetMainUpdateSql(mainModel));
              //业务调整
              strSqlAll.Add(GetStkAdjustSql(adjustModel,6));
              strSqlAll.Add("update JXC_Trd_LOMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where LoNo= '" + SqlText(mainModel.LoNo) + "'");
              //批次处理
              strSqlAll.Add(GetBatchSql(batchModel));
              strSqlAll.Add(GetGoodUpdateSql(batchModel));
              //串码处理
              if (!string.IsNullOrEmpty(listModel.MonCode))
              {
                  // Runs only when the deleted line had a serial code, and removes only the code
                  // row keyed by this report number and line ID.
                  strSqlAll.Add( " delete from jxc_trd_moncode where TrdNo='" + SqlText(listModel.LoNo) + "' and TrdID='"+SqlText(listModel.ID)+"' ;");
              }
              return DBHelper.ExecuteNonQueryTran(strSqlAll);
        }
    #endregion

    #region  过程方法
     	/// <summary>
        /// 获取报损商品更新（库存更新）
        /// </summary>
        public string GetGoodUpdateSql(JXC_Good_Batch model)
        {
            // Adds the batch model's quantity to the goods base row; IsRetailUnit picks which
            // counter changes. The retail value is read from RetailsStkQty and written into
            // RetailStkQty. A StkQty of -3 produces "StkQty=StkQty+-3", which SQL evaluates as a
            // subtraction.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" update JXC_Good_BaseInfo set ");
            if(model.IsRetailUnit)
            {
                strSql.Append(" RetailStkQty=RetailStkQty+" + model.RetailsStkQty);
            }
            else
            {
                strSql.Append(" StkQty=StkQty+" + model.StkQty);
            }
            strSql.Append(" where GoodCode='" + SqlText(model.GoodCode) + "'");
            return strSql.ToString();
        }
         
        /// <summary>
        /// 获取报损单全部过程修改SQL（主单审核）
        /// </summary>
        public string GetMainUpdateAllSql(JXC_Trd_LOMain model)
        {
            // The assignment changes the caller's model as well, so it matches the RptStatus 1
            // being written. Both timestamps come from the database clock, and RptFileName is
            // cleared to an empty string.
            model.RptStatus = 1;
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" update JXC_Trd_LOMain set ChkState=1,");
            strSql.Append(" FirstChkTime =SYSDATE(), ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            // A null AuditorID is written as SQL NULL rather than as an empty string.
            strSql.Append(" AuditorID = "+(model.AuditorID == null?"null":model.AuditorID.ToString())+", ");                 
            strSql.Append(" AuditorName = '" + SqlText(model.AuditorName) + "'");
            strSql.Append(" where LoNo= '" + SqlText(model.LoNo) + "'");
            return strSql.ToString();
        }
        
       /// <summary>
        /// 获取报损单明细全部过程修改SQL（主单审核）
        /// </summary>
        public string GetListUpdateAllSql(string No)
        {
            // Marks every detail line of the report as checked in one statement. RptBeforeStatus
            // is reset to 0 and RptStatus set to 1, so the per-line CASE transitions start again
            // from 1.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update JXC_Trd_LOList set ChkState=1,");
            strSql.Append(" RptBeforeStatus =0, ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime = sysdate() ");
            strSql.Append(" where LoNo= '" + SqlText(No) + "'");
            return strSql.ToString();
        }
        
       /// <summary>
        /// 获取报损单主表修改过程SQL
        /// </summary>
        public string GetMainUpdateSql(JXC_Trd_LOMain model)
        {
            // Builds the header update used by all business methods. LoNo, RptStatus,
            // RptBeforeStatus, RptFileName and FirstChkTime are never changed here; those are set
            // by the CASE statements and GetMainUpdateAllSql. Text fields pass through SqlText, so
            // a null value becomes an empty string instead of NULL.
            StringBuilder strSql = new StringBuilder();

             strSql.Append("update JXC_Trd_LOMain set ");
            strSql.Append(" AuditorName = '" + SqlText(model.AuditorName) + "', ");
            strSql.Append(" MakeTime = '" + DataTypeConvert.datetime_to_string(model.MakeTime) + "', ");
            strSql.Append(" EnterTime = '" + DataTypeConvert.datetime_to_string(model.EnterTime) + "'  , ");
            strSql.Append(" Result = '" + SqlText(model.Result) + "', ");
            strSql.Append(" Remark = '" + SqlText(model.Remark) + "', ");
            // The model's TotalAmt is ignored; the column is set to the sum of the detail lines'
            // TotalAmt. For example, lines of 12.5 and 7.5 give 20. With no lines the sum is NULL.
            strSql.Append(" TotalAmt = " + string.Format("(SELECT sum(TotalAmt) from JXC_Trd_LOList where LoNo='{0}')", SqlText(model.LoNo)) + ", ");
            strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            DateTime state = model.AdjSubmitTime;
            // DateTime.MinValue is the marker for keeping the stored AdjSubmitTime. The clause
            // ends in a comma and is followed by MakerID, so the list stays well-formed either
            // way.
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime ='" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            strSql.Append(" MakerID = " + model.MakerID + ", ");
            strSql.Append(" MakerName = '" + SqlText(model.MakerName) + "', ");
             strSql.Append(" AuditorID = "+(model.AuditorID == null?"null":model.AuditorID.ToString())+",");
              strSql.Append(" DestroyExecutor = '" +SqlText(model.DestroyExecutor)+ "',");
             strSql.Append(" DestroyExecutorNum = '" +SqlText(model.DestroyExecutorNum)+ "',");
             strSql.Append(" DestroySupervisor = '" +SqlText(model.DestroySupervisor)+ "',");
             strSql.Append(" DestroySupervisorNum = '" +SqlText(model.DestroySupervisorNum)+ "',");
             strSql.Append(" DestroyReason = " +model.DestroyReason+ ",");
            // IsMonCode is written only by this builder; UpdateLOMain and AddLOMain leave it out.
            strSql.Append(" IsMonCode = " + model.IsMonCode.ToString());
            strSql.Append(" where LoNo='" + SqlText(model.LoNo) + "' ");
            return strSql.ToString();
        }
 
 		 /// <summary>
        /// 获取报损单明细表新增过程SQL
        /// </summary>
        public string GetListAddSql(JXC_Trd_LOList model)
        {
            // The values must follow the column list exactly, 50 columns ending with DoesType.
            // Dates with no value and MinValue timestamps become NULL, and nullable IDs become the
            // literal null.
            StringBuilder strSql=new StringBuilder();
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
               strSql.Append("'" + SqlText(model.ID) + "',");
            // A null MftDate or UsefulDate becomes an unquoted null. Any other value is formatted
            // by datetime_to_string and quoted.
            strSql.Append("'" + SqlText(model.BatchNo) + "'," + (model.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + "," + (model.UsefulDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ",'" + SqlText(model.MftDateEx) + "','" + SqlText(model.UsefulDateEx) + "',");
            strSql.Append((model.LoType == null ? "null" : model.LoType.ToString()));
             strSql.Append("," + model.Quantity + ",'" + SqlText(model.Unit) +"'," + model.Price + "," + model.IsRetailUnit);
             strSql.Append("," + model.TotalAmt + ",'" + SqlText(model.LoReason) + "','" + SqlText(model.LoNo) + "','" + SqlText(model.LoRept) + "', ");
             // FirstChkTime and AdjSubmitTime share the same rule: DateTime.MinValue maps to NULL,
             // otherwise a quoted formatted date.
             if (model.FirstChkTime != DateTime.MinValue)
             {
                 strSql.Append("'" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',");
             }
             else
             {
                 strSql.Append("null,");
             }
             DateTime state = model.AdjSubmitTime;
             if (model.AdjSubmitTime != DateTime.MinValue)
             {
                 strSql.Append("'" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',");
             }
             else
             {
                 strSql.Append("null,");
             }
              
             strSql.Append("'"+SqlText(model.SaleDeptOpinion)+"','"+SqlText(model.QltyDeptOpinion)+"','"+SqlText(model.FDeptOpinion));
             strSql.Append("','"+SqlText(model.MngerOpinion)+"',"+(model.MngerID==null?"null":model.MngerID.ToString())+",'"+SqlText(model.MngerName)+"',"+(model.MasterID==null?"null":model.MasterID.ToString()));
             // EnterTime has no null branch here and is always formatted and quoted.
             strSql.Append(",'"+SqlText(model.MasterName)+"'," + (model.StkerID == null ? "null" : model.StkerID.ToString()) + ",'" + DataTypeConvert.datetime_to_string(model.EnterTime) + "','"+SqlText(model.StkerName)+"',");
             strSql.Append(model.IsPass + ",'" + SqlText(model.MonCode) + "'," + model.PackLevel+ "," + model.PackRate);
             strSql.Append("," + model.ChkState + ","+  model.RptStatus);
             strSql.Append(",'" + SqlText(model.GoodCode) + "','" + SqlText(model.RptFileName) + "','" + SqlText(model.GbCode) + "','" + SqlText(model.MinUnit));
             strSql.Append("'," + model.MinUnitCount + "," + model.ConvertRate + "," + model.RptBeforeStatus);
             strSql.Append(",'"+SqlText(model.GoodStdCode)+"','"+SqlText(model.Style)+"'," + model.GoodType + ",'"+SqlText(model.DrugName)+"','"+SqlText(model.GoodName)+"','"+SqlText(model.Factory)+"', ");
             strSql.Append(model.RetailRate + ",");
             // DoesType is the last value and closes the VALUES list.
             strSql.Append("'" + SqlText(model.DoesType) + "')");
             return strSql.ToString();
        }
 
        /// <summary>
        /// 获取报损单明细表修改过程SQL
        /// </summary>
        public string GetListUpdateSql(JXC_Trd_LOList model)
        {
            // Updates one line by ID with inlined literals. FirstChkTime, RptStatus,
            // RptBeforeStatus, RptFileName, ChkDate and DoesType are not touched. RptStatus is
            // therefore changed only by the CASE statements in the callers.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_LOList set ");
            strSql.Append(" BatchNo = '" + SqlText(model.BatchNo) + "',");
            strSql.Append(" MftDate = " + (model.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            strSql.Append(" UsefulDate = " + (model.UsefulDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
             strSql.Append(" MftDateEx = '" + SqlText(model.MftDateEx) + "', ");
            strSql.Append(" UsefulDateEx = '" + SqlText(model.UsefulDateEx) + "', ");
            strSql.Append(" LoType = " + (model.LoType == null ? "null" : model.LoType.ToString()) + ",");
            strSql.Append(" Quantity = " + model.Quantity + ",");
            strSql.Append(" Unit = '" + SqlText(model.Unit) + "',");
            strSql.Append(" Price = " + model.Price + ",");
            strSql.Append(" IsRetailUnit = " + model.IsRetailUnit.ToString() + ",");
            strSql.Append(" TotalAmt = " + model.TotalAmt + ",");
            strSql.Append(" LoReason = '" + SqlText(model.LoReason) + "',");
            strSql.Append(" LoNo = '" + SqlText(model.LoNo) + "',");
            strSql.Append(" LoRept = '" + SqlText(model.LoRept) + "',");
            strSql.Append(" SaleDeptOpinion = '" + SqlText(model.SaleDeptOpinion) + "',");
            strSql.Append(" QltyDeptOpinion = '" + SqlText(model.QltyDeptOpinion) + "',");
            strSql.Append(" FDeptOpinion = '" + SqlText(model.FDeptOpinion) + "',");
            strSql.Append(" MngerOpinion = '" + SqlText(model.MngerOpinion) + "',");
            strSql.Append(" MngerID = " + (model.MngerID == null ? "null" : model.MngerID.ToString()) + ",");
            strSql.Append(" MngerName = '" + SqlText(model.MngerName) + "',");
            strSql.Append(" MasterID = " + (model.MasterID == null ? "null" : model.MasterID.ToString()) + ",");
            strSql.Append(" MasterName = '" + SqlText(model.MasterName) + "',");
            strSql.Append(" StkerID = " + (model.StkerID == null ? "null" : model.StkerID.ToString()) + ",");
            strSql.Append(" EnterTime = '" + DataTypeConvert.datetime_to_string(model.EnterTime) + "',");
            strSql.Append(" StkerName = '" + SqlText(model.StkerName) + "',");
            strSql.Append(" IsPass = " + model.IsPass.ToString() + ",");
            strSql.Append(" MonCode = '" + SqlText(model.MonCode) + "',");
            strSql.Append(" PackLevel = " + model.PackLevel + ",");
            DateTime state = model.AdjSubmitTime;
            // AdjSubmitTime is included only when it is not MinValue. Its trailing ", " is
            // followed by PackRate, so the comma sequence holds whether or not the clause is
            // present.
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime = '" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            strSql.Append(" PackRate = " + model.PackRate + ",");
            strSql.Append(" ChkState = " + model.ChkState.ToString() + ",");
            strSql.Append(" GoodCode = '" + SqlText(model.GoodCode) + "',");
            strSql.Append(" GbCode = '" + SqlText(model.GbCode) + "',");
            strSql.Append(" MinUnit = '" + SqlText(model.MinUnit) + "',");
            strSql.Append(" MinUnitCount = " + model.MinUnitCount + ",");
            strSql.Append(" ConvertRate = " + model.ConvertRate + ",");
            strSql.Append(" GoodStdCode = '" + SqlText(model.GoodStdCode) + "',");
            strSql.Append(" Style = '" + SqlText(model.Style) + "', ");
            strSql.Append(" GoodType = '" + model.GoodType + "',");
            strSql.Append(" DrugName = '" + SqlText(model.DrugName) + "',");
            strSql.Append(" GoodName = '" + SqlText(model.GoodName) + "',");
            strSql.Append(" Factory = '" + SqlText(model.Factory) + "', ");
            // RetailRate is the last assignment and has no trailing comma. Any column added after
            // it needs a comma put back here.
            strSql.Append(" RetailRate = " + model.RetailRate + " ");
            strSql.Append(" where ID='" + SqlText(model.ID) + "'");
            return strSql.ToString();
        }
 
        /// <summary>
        /// 获取报损单明细表删除过程SQL
        /// </summary>
        public string GetListDelSql(JXC_Trd_LOList model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from JXC_Trd_LOList ");
            // Only the ID is used, so the other fields of the passed model, including
            // AdjSubmitTime, have no effect.
            strSql.Append(" where ID= '" + SqlText(model.ID) + "'");
            return strSql.ToString();
        }
 
         /// <summary>
        /// 获取批次表更新过程SQL
        /// </summary>
        public string GetBatchSql(JXC_Good_Batch model)
        {
            // Adds the signed quantity to the batch row matched by GoodCode and BatchNo;
            // IsRetailUnit selects RetailsStkQty or StkQty. Every such update also sets Status to
            // true and stamps LastMdfTime with the database time. A StkQty of 5 produces
            // "StkQty=StkQty+5".
            StringBuilder strSql=new StringBuilder();
          
            strSql.Append("update JXC_Good_Batch set ");
            if(model.IsRetailUnit)
            {
                strSql.Append(" RetailsStkQty="+("RetailsStkQty+"+model.RetailsStkQty)+",");
            }
            else
            {
                  strSql.Append(" StkQty=" + ("StkQty+" + model.StkQty) + ",");
            }
           
            strSql.Append(" Status=true,");
            strSql.Append(" LastMdfTime=SYSDATE() ");
            strSql.Append(string.Format(" where GoodCode='{0}' and BatchNo='{1}' ",SqlText(model.GoodCode),SqlText(model.BatchNo)));
            return strSql.ToString();
        }
        
 		/// <summary>
        /// 新增库存调整过程Sql
        /// </summary>
        public string GetStkAdjustSql(JXC_Trd_StkAdjust model,int flag)
        {
             // The flag is shifted down by 4. The callers pass 4, 5 and 6 from the add, update and
             // delete paths, giving OpratorType 0, 1 and 2.
             int OpratorType = flag-4;
             StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into JXC_Trd_StkAdjust(");
            strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");
            strSql.Append(") values (");
               // AdjTime comes from the database clock, RptFileName is stored as an empty string
               // and RptBeforeStatus as NULL. RptStatus is copied from the model.
               strSql.Append("sysdate(),");
            strSql.Append("'" +SqlText(model.Trdype)+"',");
             strSql.Append("'" + SqlText(model.TrdMainID) + "',");
             strSql.Append("'" + SqlText(model.TrdListID) + "',");
             strSql.Append("'" + SqlText(model.GoodCode) + "',");
             strSql.Append("'" + SqlText(model.GoodStdCode) + "',");
             strSql.Append("'" + SqlText(model.BatchNo) + "',");
            strSql.Append( model.AllStcAdjQty +",");
            strSql.Append( model.RetailStcAdjQty +", ");
             strSql.Append("'', ");
             strSql.Append("null, ");
              strSql.Append( model.RptStatus + ", ");
            strSql.Append(OpratorType+") ");
            return strSql.ToString();
        }
 
        /// <summary>
        /// 获取串码新增过程SQL
        /// </summary>
        public string GetMonCodeAddSql(JXC_Trd_MonCode model)
        {
            // Writes one serial-code row. TrdNo and TrdID carry the report number and the
            // detail-line ID, and the delete statements in DelLOModel and AdjDelLOModel match on
            // those two columns.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into JXC_Trd_MonCode(");
            strSql.Append("ID,TrdNo,TrdID,MonCode,Quantity,GoodCode");
            strSql.Append(") values (");
               strSql.Append("'" + SqlText(model.ID) + "',");
             strSql.Append("'" + SqlText(model.TrdNo) + "',");
             strSql.Append("'" + SqlText(model.TrdID) + "',");
             strSql.Append("'" + SqlText(model.MonCode) + "',");
             strSql.Append(model.Quantity + ",");
              strSql.Append("'"+SqlText(model.GoodCode)+"')");
            return strSql.ToString();
        }

        /// <summary>
        /// 转义字符串常量中的反斜杠与单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // A null value becomes an empty string, so null text fields are stored as '' rather
            // than NULL. Other values are converted with ToString before escaping. For example,
            // it's\ok becomes it''s\\ok.
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
      #endregion
    }
}
