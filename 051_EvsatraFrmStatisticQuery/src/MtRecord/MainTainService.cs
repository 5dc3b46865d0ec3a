/*
 * Provides data access for maintenance records: a header table JXC_Gsp_MTMain, addressed by
 * numeric ID or by MTNo, and detail rows in JXC_Gsp_MTList, keyed by a string ID and linked to the
 * header through MTNo. It also reads batch stock (JXC_Good_Batch), goods (JXC_Good_BaseInfo) and
 * measure entries from JXC_B_DataLib. Single-row reads and writes use ?-named parameters built by
 * DBFactory and run through DBHelper. List and count queries append the caller's filter and order
 * text verbatim. Save, SaveMT, DeleteMT and DeleteByMTNo build literal SQL with EscapeSql and run
 * the whole list as one ExecuteNonQueryTran call; SaveMT and DeleteMT also keep the batch's latest
 * maintenance dates in step with the detail rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.StatisticQuery.MtRecord
{
	/// <summary>
	/// 基础数据库访问逻辑层
	/// </summary>
	public class MainTainService
	{

        /// <summary>
        /// 按条件获取度量单位档案列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>度量单位列表</returns>
        public List<Evsatra.Busi.Entity.JXC_B_DataLib> GetMeasureListDLib(string query, string order)
        {

            // The datatype='Measure' condition is always present, so a caller's query is joined
            // with " and " rather than " where ". For example, query "Code='01'" yields "... where
            // datatype='Measure'  and Code='01'".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, EditUserName, DataType, Code, SeqNo, Name, CanUserModify, CreateTime, EditTime, EditUserID  ");
            strSql.Append("  from JXC_B_DataLib where datatype='Measure' ");
            // Null, empty and whitespace-only text all count as "no filter"; the null test must
            // come first because Trim on null would throw.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Trim only removes the trailing spaces left by the appended fragments;
            // DBHelper.ReaderToList turns the result rows into entities.
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_B_DataLib>(strSql.ToString().Trim(), CommandType.Text);
        }

		/// <summary>
		/// 获取表的一行记录
		/// </summary>
		/// <param name="ID">编码</param>
		/// <returns>一行数据的表模型</returns>
		public  Evsatra.Busi.Entity.JXC_Gsp_MTMain GetModel(int ID)
		{
			// Reads one header by its numeric ID, passed as the ?ID parameter rather than
			// concatenated into the text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID, AuditorID, AuditorName, AuditTime, MTNo, MTDate,MTStyle, MTUseful, AuditState, MakerID, MakerName, MakeTime ,Remark  ");
			strSql.Append("  from JXC_Gsp_MTMain ");
			// The placeholder name here must match the name given to CreateParameter exactly,
			// including the leading "?".
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = { DBFactory.CreateParameter("?ID",DbType.Int32,ID) };

			return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Gsp_MTMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
		}

        /// <summary>
        /// 获取表的一行记录
        /// </summary>
        /// <param name="MTNo">编码</param>
        /// <returns>一行数据的表模型</returns>
        public Evsatra.Busi.Entity.JXC_Gsp_MTMain GetModelByMTNo(string MTNo)
        {
            // Same column list as GetModel, but filtered on MTNo. Update, Save and DeleteByMTNo
            // also address headers by MTNo, so this is the read that matches those writes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, AuditorID, AuditorName, AuditTime, MTNo, MTDate, MTStyle, MTUseful, AuditState, MakerID, MakerName, MakeTime ,Remark  ");
            strSql.Append("  from JXC_Gsp_MTMain ");
            strSql.Append(" where MTNo=?MTNo  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?MTNo", DbType.String, MTNo) };

            return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Gsp_MTMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

		/// <summary>
		/// 获取记录总数
		/// </summary>
		/// <returns>记录总数</returns>
		public int GetCount(string query)
		{
			// count(1) always returns one row, so the scalar is never missing. Only null or empty
			// query is treated as "no filter" here; any other text goes after " where ".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from JXC_Gsp_MTMain ");
			if (!string.IsNullOrEmpty(query))
			{
				strSql.Append(" where " + query);
			}
			object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
			// Convert.ToInt32 accepts whichever boxed integer type the provider returns for the
			// count.
			return Convert.ToInt32(obj);

		}
		/// <summary>
		/// 新增一行记录
		/// </summary>
		/// <param name="model">数据模型</param>
		/// <returns>成功与否</returns>
		public  bool Add(Evsatra.Busi.Entity.JXC_Gsp_MTMain model)
		{
			// ID is not in the column list, so its value is left to the database; all twelve other
			// header columns come from the model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_Gsp_MTMain(");
			strSql.Append("AuditorID,AuditorName,AuditTime,MTNo,MTDate,MTStyle,MTUseful,AuditState,MakerID,MakerName,MakeTime,Remark");
			strSql.Append(") values (");
			strSql.Append("?AuditorID,?AuditorName,?AuditTime,?MTNo,?MTDate,?MTStyle,?MTUseful,?AuditState,?MakerID,?MakerName,?MakeTime,?Remark");
			strSql.Append(") ");
			// String parameters carry a size (32 for names, 50 for MTNo, 200 for Remark); numeric,
			// date and boolean ones pass none.
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?AuditorID",DbType.Int32,model.AuditorID),
					DBFactory.CreateParameter("?AuditorName",DbType.String,32,model.AuditorName),
					DBFactory.CreateParameter("?AuditTime",DbType.DateTime,model.AuditTime),
					DBFactory.CreateParameter("?MTNo",DbType.String,50,model.MTNo),
                    DBFactory.CreateParameter("?MTDate",DbType.DateTime,model.MTDate),
                    DBFactory.CreateParameter("?MTStyle",DbType.Int32,model.MTStyle),
                    DBFactory.CreateParameter("?MTUseful",DbType.Int32,model.MTUseful),
                    DBFactory.CreateParameter("?AuditState",DbType.Boolean,model.AuditState),
					DBFactory.CreateParameter("?MakerID",DbType.Int32,model.MakerID),
					DBFactory.CreateParameter("?MakerName",DbType.String,32,model.MakerName),
                    DBFactory.CreateParameter("?MakeTime",DbType.DateTime,model.MakeTime),
                    DBFactory.CreateParameter("?Remark",DbType.String,200,model.Remark)
              };
			 int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			 // True when the provider reports at least one affected row; a failing command
			 // surfaces however DBHelper handles it, not as false here.
			 return result > 0;

		}
		/// <summary>
		/// 修改一行记录
		/// </summary>
		/// <param name="model">数据模型</param>
		/// <returns>成功与否</returns>
		public  bool Update(Evsatra.Busi.Entity.JXC_Gsp_MTMain model)
		{
			// The row is found by MTNo, and MTNo is also written back from the same parameter, so
			// this method cannot rename a record's MTNo. Every header sharing that MTNo is
			// updated, and the result is false when none exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_Gsp_MTMain set ");
			strSql.Append(" AuditorID = ?AuditorID , ");
			strSql.Append(" AuditorName = ?AuditorName , ");
			strSql.Append(" AuditTime = ?AuditTime , ");
			strSql.Append(" MTNo = ?MTNo , ");
			strSql.Append(" MTDate = ?MTDate , ");
			strSql.Append(" MTStyle = ?MTStyle , ");
			strSql.Append(" MTUseful = ?MTUseful , ");
			strSql.Append(" AuditState = ?AuditState , ");
			strSql.Append(" MakerID = ?MakerID , ");
			strSql.Append(" MakerName = ?MakerName , ");
			strSql.Append(" MakeTime = ?MakeTime ,  ");
			strSql.Append(" Remark = ?Remark  ");
			strSql.Append(" where MTNo=?MTNo  ");
			// One ?MTNo parameter feeds both the SET list and the WHERE clause.
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?AuditorID",DbType.Int32,model.AuditorID),
					DBFactory.CreateParameter("?AuditorName",DbType.String,32,model.AuditorName),
					DBFactory.CreateParameter("?AuditTime",DbType.DateTime,model.AuditTime),
					DBFactory.CreateParameter("?MTNo",DbType.String,50,model.MTNo),
                    DBFactory.CreateParameter("?MTDate",DbType.DateTime,model.MTDate),
                    DBFactory.CreateParameter("?MTStyle",DbType.Int32,model.MTStyle),
                    DBFactory.CreateParameter("?MTUseful",DbType.Int32,model.MTUseful),
                    DBFactory.CreateParameter("?AuditState",DbType.Boolean,model.AuditState),
					DBFactory.CreateParameter("?MakerID",DbType.Int32,model.MakerID),
					DBFactory.CreateParameter("?MakerName",DbType.String,32,model.MakerName),
                    DBFactory.CreateParameter("?MakeTime",DbType.DateTime,model.MakeTime),
                    DBFactory.CreateParameter("?Remark",DbType.String,200,model.Remark)
              };
			 int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			 return result > 0;

		}

		/// <summary>
		/// 删除一行记录
		/// </summary>
		/// <param name="ID">编号</param>
		/// <returns>成功与否</returns>
		public  bool Delete(int ID)
		{

			// Removes only the header row; detail rows with the same MTNo remain. DeleteByMTNo
			// removes both in one transaction.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JXC_Gsp_MTMain ");
			strSql.Append(" where ID=?ID  ");

			DbParameter[] parameters = { DBFactory.CreateParameter("?ID",DbType.Int32,ID)};
			int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			return result > 0;
		}

		/// <summary>
		/// 按条件获取列表
		/// </summary>
		/// <param name="query">查询条件</param>
		/// <returns>列表</returns>
		public  List<Evsatra.Busi.Entity.JXC_Gsp_MTMain> GetList(string query,string order)
		{

            // There is no fixed filter here, so query must be a complete condition without a
            // leading "where" or "and".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, AuditorID, AuditorName, AuditTime, MTNo, MTDate,MTStyle, MTUseful, AuditState, MakerID, MakerName, MakeTime ,Remark ");
            strSql.Append("  from JXC_Gsp_MTMain ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Gsp_MTMain>(strSql.ToString().Trim(), CommandType.Text);
		}


        /// <summary>
        /// 按条件获取列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>列表</returns>
        public List<Evsatra.Busi.Entity.JXC_Gsp_MTMain> GetList(string query, int pageIndex, int pageSize, string order)
        {

            // Same query building as the unpaged overload, with the paging fragment appended
            // afterwards.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, AuditorID, AuditorName, AuditTime, MTNo, MTDate,MTStyle, MTUseful, AuditState, MakerID, MakerName, MakeTime ,Remark ");
            strSql.Append("  from JXC_Gsp_MTMain ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The text from ExcuteDataSql.DataPage for pageIndex and pageSize goes after any order
            // by. Without an order, the database chooses row order, so page contents are only
            // predictable when order is given.
            strSql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Gsp_MTMain>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
		/// 获取表的一行记录
		/// </summary>
		/// <param name="ID">编码</param>
		/// <returns>一行数据的表模型</returns>
		public  Evsatra.Busi.Entity.JXC_Gsp_MTList GetModelDetail(string ID)
		{
			// Detail rows use a string key; the ?ID parameter is declared with size 36, the same
			// size AddDetail, UpdateDetail and DeleteDetail use.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID, DoseType, Factory, MftDate, UsefulDate, MTStkQty, Unit, MTRetailStkQty, RetailUnit, Quality, Solution, MTNo, Result, Remark, GoodCode, GoodName, BatchNo, MTDate, MTStyle, MTUseful, Style, LastMTDate,ApvNo,Target,Requirement  ");
			strSql.Append("  from JXC_Gsp_MTList ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = { DBFactory.CreateParameter("?ID",DbType.String,36,ID) };

			return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Gsp_MTList>(strSql.ToString().Trim(), CommandType.Text, parameters);
		}

		/// <summary>
		/// 按条件获取记录总数
		/// </summary>
		/// <param name="query">查询条件</param>
		/// <returns>记录总数</returns>
		public  int GetCountDetail(string query)
		{
			// The left join, aliased "good", lets query filter on goods columns such as
			// good.ApvNo, while detail rows with no matching goods row are still counted.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from JXC_Gsp_MTList ");
			strSql.Append(" left join jxc_good_baseinfo as good on JXC_Gsp_MTList.GoodCode = good.GoodCode ");
			if (!string.IsNullOrEmpty(query))
			{
				strSql.Append(" where " + query);
			}
			object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
			return Convert.ToInt32(obj);
		}
		/// <summary>
		/// 新增一行记录
		/// </summary>
		/// <param name="model">数据模型</param>
		/// <returns>成功与否</returns>
		public  bool AddDetail(Evsatra.Busi.Entity.JXC_Gsp_MTList model)
		{
			// Unlike the header insert, the caller supplies ID. This insert writes 23 columns;
			// among the methods here, Measure, Target and Requirement are written only by
			// GetInsertListSql.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into JXC_Gsp_MTList(");
            strSql.Append("ID,DoseType,Factory,MftDate,UsefulDate,MTStkQty,Unit,MTRetailStkQty,RetailUnit,Quality,Solution,MTNo,Result,Remark,GoodCode,GoodName,BatchNo,MTDate,MTStyle,MTUseful,Style,LastMTDate,ApvNo");
            strSql.Append(") values (");
            strSql.Append("?ID,?DoseType,?Factory,?MftDate,?UsefulDate,?MTStkQty,?Unit,?MTRetailStkQty,?RetailUnit,?Quality,?Solution,?MTNo,?Result,?Remark,?GoodCode,?GoodName,?BatchNo,?MTDate,?MTStyle,?MTUseful,?Style,?LastMTDate,?ApvNo");
            strSql.Append(") ");
			// The BatchNo column is filled from the model's BatchNoOld property, as in every other
			// write of BatchNo in this class.
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,36,model.ID),
					DBFactory.CreateParameter("?DoseType",DbType.String,64,model.DoseType),
					DBFactory.CreateParameter("?Factory",DbType.String,64,model.Factory),
					DBFactory.CreateParameter("?MftDate",DbType.DateTime,model.MftDate),
					DBFactory.CreateParameter("?UsefulDate",DbType.DateTime,model.UsefulDate),
					DBFactory.CreateParameter("?MTStkQty",DbType.Int32,model.MTStkQty),
					DBFactory.CreateParameter("?Unit",DbType.String,10,model.Unit),
					DBFactory.CreateParameter("?MTRetailStkQty",DbType.Int32,model.MTRetailStkQty),
					DBFactory.CreateParameter("?RetailUnit",DbType.String,10,model.RetailUnit),
					DBFactory.CreateParameter("?Quality",DbType.String,50,model.Quality),
					DBFactory.CreateParameter("?Solution",DbType.String,50,model.Solution),
					DBFactory.CreateParameter("?MTNo",DbType.String,50,model.MTNo),
					DBFactory.CreateParameter("?Result",DbType.String,50,model.Result),
					DBFactory.CreateParameter("?Remark",DbType.String,200,model.Remark),
					DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?GoodName",DbType.String,128,model.GoodName),
					DBFactory.CreateParameter("?BatchNo",DbType.String,50,model.BatchNoOld),
                    DBFactory.CreateParameter("?MTDate",DbType.DateTime,model.MTDate),
                    DBFactory.CreateParameter("?MTStyle",DbType.Int32,model.MTStyle),
                    DBFactory.CreateParameter("?MTUseful",DbType.Int32,model.MTUseful),
					DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
                    DBFactory.CreateParameter("?LastMTDate",DbType.DateTime,model.LastMTDate),
                    DBFactory.CreateParameter("?ApvNo",DbType.String,64,model.ApvNo)
              };
			 int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			 return result > 0;

		}
		/// <summary>
		/// 修改一行记录
		/// </summary>
		/// <param name="model">数据模型</param>
		/// <returns>成功与否</returns>
		public  bool UpdateDetail(Evsatra.Busi.Entity.JXC_Gsp_MTList model)
		{
			// The row is found by ID and ID is written back unchanged. LastMTDate is overwritten
			// from the model, replacing the value SaveMT stored unless the model carries it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_Gsp_MTList set ");
			strSql.Append(" ID = ?ID , ");
			strSql.Append(" DoseType = ?DoseType , ");
			strSql.Append(" Factory = ?Factory , ");
			strSql.Append(" MftDate = ?MftDate , ");
			strSql.Append(" UsefulDate = ?UsefulDate , ");
			strSql.Append(" MTStkQty = ?MTStkQty , ");
			strSql.Append(" Unit = ?Unit , ");
			strSql.Append(" MTRetailStkQty = ?MTRetailStkQty , ");
			strSql.Append(" RetailUnit = ?RetailUnit , ");
			strSql.Append(" Quality = ?Quality , ");
			strSql.Append(" Solution = ?Solution , ");
			strSql.Append(" MTNo = ?MTNo , ");
			strSql.Append(" Result = ?Result , ");
			strSql.Append(" Remark = ?Remark , ");
			strSql.Append(" GoodCode = ?GoodCode , ");
			strSql.Append(" GoodName = ?GoodName , ");
			strSql.Append(" BatchNo = ?BatchNo , ");
            strSql.Append(" MTDate = ?MTDate , ");
            strSql.Append(" MTStyle = ?MTStyle , ");
            strSql.Append(" MTUseful = ?MTUseful , ");
			strSql.Append(" Style = ?Style , ");
            strSql.Append(" LastMTDate = ?LastMTDate , ");
            strSql.Append(" ApvNo=?ApvNo ");
			strSql.Append(" where ID=?ID  ");
			// Parameter sizes mirror AddDetail exactly (for example 8 for GoodCode, 128 for
			// GoodName and Style).
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,36,model.ID),
					DBFactory.CreateParameter("?DoseType",DbType.String,64,model.DoseType),
					DBFactory.CreateParameter("?Factory",DbType.String,64,model.Factory),
					DBFactory.CreateParameter("?MftDate",DbType.DateTime,model.MftDate),
					DBFactory.CreateParameter("?UsefulDate",DbType.DateTime,model.UsefulDate),
					DBFactory.CreateParameter("?MTStkQty",DbType.Int32,model.MTStkQty),
					DBFactory.CreateParameter("?Unit",DbType.String,10,model.Unit),
					DBFactory.CreateParameter("?MTRetailStkQty",DbType.Int32,model.MTRetailStkQty),
					DBFactory.CreateParameter("?RetailUnit",DbType.String,10,model.RetailUnit),
					DBFactory.CreateParameter("?Quality",DbType.String,50,model.Quality),
					DBFactory.CreateParameter("?Solution",DbType.String,50,model.Solution),
					DBFactory.CreateParameter("?MTNo",DbType.String,50,model.MTNo),
					DBFactory.CreateParameter("?Result",DbType.String,50,model.Result),
					DBFactory.CreateParameter("?Remark",DbType.String,200,model.Remark),
					DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?GoodName",DbType.String,128,model.GoodName),
					DBFactory.CreateParameter("?BatchNo",DbType.String,50,model.BatchNoOld),
                    DBFactory.CreateParameter("?MTDate",DbType.DateTime,model.MTDate),
                    DBFactory.CreateParameter("?MTStyle",DbType.Int32,model.MTStyle),
                    DBFactory.CreateParameter("?MTUseful",DbType.Int32,model.MTUseful),
                    DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
                    DBFactory.CreateParameter("?LastMTDate",DbType.DateTime,model.LastMTDate),
					DBFactory.CreateParameter("?ApvNo",DbType.String,64,model.ApvNo)
              };
			 int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			 return result > 0;

		}

		/// <summary>
		/// 删除一行记录
		/// </summary>
		/// <param name="ID">编号</param>
		/// <returns>成功与否</returns>
		public  bool DeleteDetail(string ID)
		{

			// Deletes only the detail row. Batch maintenance dates are left as they are; DeleteMT
			// is the step that moves them back.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JXC_Gsp_MTList ");
			strSql.Append(" where ID=?ID  ");

			DbParameter[] parameters = { DBFactory.CreateParameter("?ID",DbType.String,36,ID)};
			int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			return result > 0;
		}

		/// <summary>
		/// 按条件获取列表
		/// </summary>
		/// <param name="query">查询条件</param>
		/// <returns>列表</returns>
		public  List<Evsatra.Busi.Entity.JXC_Gsp_MTList> GetListDetail(string query,string order)
		{

            // Columns that exist in both tables (DoseType, Factory, Unit, RetailUnit, GoodCode,
            // GoodName, Style) are qualified. ApvNo comes from jxc_good_baseinfo rather than from
            // the detail row. A query on a column present in both tables must qualify it in the
            // same way.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, JXC_Gsp_MTList.DoseType, JXC_Gsp_MTList.Factory, MftDate, UsefulDate, MTStkQty, JXC_Gsp_MTList.Unit, MTRetailStkQty, JXC_Gsp_MTList.RetailUnit, Quality, Solution, MTNo, Result, Remark, JXC_Gsp_MTList.GoodCode, ");
            strSql.Append(" JXC_Gsp_MTList.GoodName, jxc_good_baseinfo.ProductName,jxc_good_baseinfo.ApvNo,jxc_good_baseinfo.OnMarketHolder, BatchNo, MTDate, MTStyle, MTUseful, JXC_Gsp_MTList.Style, LastMTDate,JXC_Gsp_MTList.Measure,JXC_Gsp_MTList.Target,JXC_Gsp_MTList.Requirement ");
            strSql.Append("  from JXC_Gsp_MTList left join jxc_good_baseinfo on JXC_Gsp_MTList.GoodCode = jxc_good_baseinfo.GoodCode ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Gsp_MTList>(strSql.ToString().Trim(), CommandType.Text);
		}

        /// <summary>
        /// 按条件获取列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>列表</returns>
        public List<Evsatra.Busi.Entity.JXC_Gsp_MTList> GetListDetail(string query, int pageIndex, int pageSize, string order)
        {

            // Wraps the paged detail select as derived table "aa" and numbers its rows with the
            // MySQL user variable @rank. The cross join "r" sets @rank to (pageIndex - 1) *
            // pageSize, and the outer select adds one per row into MtNumber. For example,
            // pageIndex 3 with pageSize 20 starts @rank at 40, so that page's rows are numbered 41
            // to 60.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT @rank:=@rank + 1 as MtNumber,aa.* from (select JXC_Gsp_MTList.ID,JXC_Gsp_MTList.DoseType,JXC_Gsp_MTList.Factory,JXC_Gsp_MTList.MftDate,JXC_Gsp_MTList.UsefulDate,JXC_Gsp_MTList.MTStkQty,JXC_Gsp_MTList.Unit,JXC_Gsp_MTList.MTRetailStkQty,JXC_Gsp_MTList.RetailUnit,JXC_Gsp_MTList.Quality,JXC_Gsp_MTList.Solution,JXC_Gsp_MTList.MTNo,JXC_Gsp_MTList.Result,JXC_Gsp_MTList.Remark,JXC_Gsp_MTList.GoodCode,JXC_Gsp_MTList.GoodName,JXC_Gsp_MTList.BatchNo,JXC_Gsp_MTList.MTDate,JXC_Gsp_MTList.MTStyle,JXC_Gsp_MTList.MTUseful,JXC_Gsp_MTList.Style,JXC_Gsp_MTList.LastMTDate,JXC_Gsp_MTList.ApvNo,Measure ");
            strSql.Append(" ,main.AuditorID,main.AuditorName,main.AuditTime,main.MakerID,main.MakerName,main.MakeTime ");
            strSql.Append(" ,good.OnMarketHolder,good.FactoryAddr ");
            strSql.Append(" ,good.SBNo ");
            strSql.Append(" ,good.ProvinceSBNo ");
            strSql.Append("  from JXC_Gsp_MTList ");
            strSql.Append(" left join jxc_good_baseinfo as good on JXC_Gsp_MTList.GoodCode = good.GoodCode ");
            // Header auditor and maker columns are joined by MTNo; a detail whose header is
            // missing gets nulls in those columns but is still returned.
            strSql.Append(" left join jxc_gsp_mtmain as main on main.MTNo=JXC_Gsp_MTList.MTNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging fragment must stay inside the derived table so that only the current page
            // is numbered.
            strSql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            // This closes the parenthesis opened by "from (select" in the first Append, so the
            // where, order and paging text must be appended before it. The page offset is
            // concatenated into the SQL as a number.
            strSql.Append(") as aa ,(SELECT @rank:=" + (pageIndex - 1) * pageSize + ") r ");
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Gsp_MTList>(strSql.ToString().Trim(), CommandType.Text);
        }


        /// <summary>
        /// 根据维护记录编码删除维护记录主表和明细表
        /// </summary>
        /// <param name="MTNo">维护记录编码</param>
        /// <returns>事务执行是否成功</returns>
        public bool DeleteByMTNo(string MTNo)
        {
            // Both deletes use the same escaped MTNo literal and run through ExecuteNonQueryTran
            // as one list. EscapeSql doubles quotes, so an MTNo of A'1 is written as 'A''1'. Batch
            // maintenance dates are not adjusted here.
            List<String> sqlList = new List<string>();
            
            sqlList.Add(" delete from JXC_Gsp_MTMain where MTNo='" + EscapeSql(MTNo) + "' ;");
            sqlList.Add(" delete from JXC_Gsp_MTList where MTNo='" + EscapeSql(MTNo) + "' ;");

            return DBHelper.ExecuteNonQueryTran(sqlList);
        }
        /// <summary>
        /// 保存维护记录 主表和明细表
        /// </summary>
        /// <param name="mainModel">维护记录主表</param>
        /// <param name="MTlist">维护记录明细列表</param>
        /// <returns>事务执行是否成功</returns>
        public bool Save(Evsatra.Busi.Entity.JXC_Gsp_MTMain mainModel, List<Evsatra.Busi.Entity.JXC_Gsp_MTList> MTlist)
        {
            // Replaces the record as a whole: the header and every detail row with this MTNo are
            // deleted, then rebuilt from mainModel and MTlist, so detail rows left out of MTlist
            // disappear. The deletes come first in the list so that reinserting rows with the same
            // keys does not meet the old rows.
            List<String> sqlList = new List<string>();

            sqlList.Add(" delete from JXC_Gsp_MTMain where MTNo='" + EscapeSql(mainModel.MTNo) + "' ;");
            sqlList.Add(" delete from JXC_Gsp_MTList where MTNo='" + EscapeSql(mainModel.MTNo) + "' ;");
            // GetInsertMainSql leaves out ID and the auditor columns, so a resaved header gets its
            // ID from the database, and auditor values are not carried over from the deleted row.
            sqlList.Add(GetInsertMainSql(mainModel));
            // A null MTlist throws before the transaction runs. An empty list saves a header with
            // no details.
            foreach (Evsatra.Busi.Entity.JXC_Gsp_MTList Mt in MTlist)
            {
                // Entries without both GoodCode and BatchNoOld are skipped without notice.
                // GetInsertListSql does not write LastMTDate, so rows reinserted here have no
                // LastMTDate until SaveMT sets it.
                if (!string.IsNullOrEmpty(Mt.GoodCode) && !string.IsNullOrEmpty(Mt.BatchNoOld))
                {
                    sqlList.Add(GetInsertListSql(Mt));
                }
            }

            return DBHelper.ExecuteNonQueryTran(sqlList);
        }
        /// <summary>
        /// 保存维护记录   
        /// </summary>
        /// <param name="MTModel">维护记录</param>
        /// <returns>事务执行是否成功</returns>
        public bool SaveMT(Evsatra.Busi.Entity.JXC_Gsp_MTList MTModel)
        {
            // Records one maintenance detail against its batch. The batch is looked up by GoodCode
            // and BatchNoOld. If it is missing, a warning is shown and false is returned before
            // any SQL runs. If either key is empty, the list stays empty and the empty list is
            // still passed to ExecuteNonQueryTran.
            List<String> sqlList = new List<string>();

            if (!string.IsNullOrEmpty(MTModel.GoodCode) && !string.IsNullOrEmpty(MTModel.BatchNoOld))
            {
                Evsatra.Busi.Entity.JXC_Good_Batch GoodBatch = GetModel(MTModel.GoodCode, MTModel.BatchNoOld);

                if (GoodBatch == null)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("商品码为 " + MTModel.GoodCode + " 批号为" + MTModel.BatchNoOld + " 的批次库存不存在！");
                    return false;
                }

                // The three keys are escaped once and reused in every statement below.
                string goodCode = EscapeSql(MTModel.GoodCode);
                string batchNo = EscapeSql(MTModel.BatchNoOld);
                string mtNo = EscapeSql(MTModel.MTNo);

                // MTStyle picks which batch date is tracked: 0 uses CommonMTDate, 1 uses
                // MajorMTDate, and any other value uses UsefulMTDate. Each branch has the same
                // three cases. If the batch date is unset (DateTime.MinValue), both the batch date
                // and the row's LastMTDate become MTDate. If the batch date is earlier, the batch
                // date advances to MTDate and LastMTDate keeps the previous batch date. Otherwise
                // the batch is left alone and LastMTDate receives the batch date.
                if (MTModel.MTStyle == 0)
                {
                    if (GoodBatch.CommonMTDate == DateTime.MinValue)
                    {
                        // Dates go into the literal through string.Format's default DateTime text,
                        // which follows the current culture, so the database must be able to parse
                        // that form.
                        sqlList.Add(string.Format("Update JXC_Good_Batch set CommonMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        // This update matches an existing detail row by GoodCode, BatchNo and
                        // MTNo. If the detail has not been saved yet (for example by Save), it
                        // affects no rows.
                        sqlList.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", MTModel.MTDate, goodCode, batchNo, mtNo));
                    }
                    else if (GoodBatch.CommonMTDate < MTModel.MTDate)
                    {
                        // Example: the batch holds day 10 and this record is day 15. The batch
                        // moves to day 15, and the row's LastMTDate stores day 10 so DeleteMT can
                        // restore it.
                        sqlList.Add(string.Format("Update JXC_Good_Batch set CommonMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        sqlList.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", GoodBatch.CommonMTDate, goodCode, batchNo, mtNo));
                    }
                    else
                    {
                        // Reached when the record is no later than the batch's date, including the
                        // equal case. The batch keeps its date and the row's LastMTDate records
                        // it.
                        sqlList.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", GoodBatch.CommonMTDate, goodCode, batchNo, mtNo));
                    }
                }
                else if (MTModel.MTStyle == 1)
                {
                    // Same three-way rule as above, applied to MajorMTDate.
                    if (GoodBatch.MajorMTDate == DateTime.MinValue)
                    {
                        sqlList.Add(string.Format("Update JXC_Good_Batch set MajorMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        sqlList.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", MTModel.MTDate, goodCode, batchNo, mtNo));
                    }
                    else if (GoodBatch.MajorMTDate < MTModel.MTDate)
                    {
                        sqlList.Add(string.Format("Update JXC_Good_Batch set MajorMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        sqlList.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", GoodBatch.MajorMTDate, goodCode, batchNo, mtNo));
                    }
                    else
                    {
                        sqlList.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", GoodBatch.MajorMTDate, goodCode, batchNo, mtNo));
                    }
                }
                else
                {
                    // Same three-way rule, applied to UsefulMTDate for every MTStyle other than 0
                    // and 1.
                    if (GoodBatch.UsefulMTDate == DateTime.MinValue)
                    {
                        sqlList.Add(string.Format("Update JXC_Good_Batch set UsefulMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        sqlList.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", MTModel.MTDate, goodCode, batchNo, mtNo));
                    }
                    else if (GoodBatch.UsefulMTDate < MTModel.MTDate)
                    {
                        sqlList.Add(string.Format("Update JXC_Good_Batch set UsefulMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        sqlList.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", GoodBatch.UsefulMTDate, goodCode, batchNo, mtNo));
                    }
                    else
                    {
                        sqlList.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and MTNo = '{3}'  ", GoodBatch.UsefulMTDate, goodCode, batchNo, mtNo));
                    }
                }

            }

            // The batch update and the detail update for one case commit or fail together.
            return DBHelper.ExecuteNonQueryTran(sqlList);

        }
        /// <summary>
        /// 删除维护记录   
        /// </summary>
        /// <param name="MTList">维护记录</param>
        /// <returns>事务执行是否成功</returns>
        public bool DeleteMT(Evsatra.Busi.Entity.JXC_Gsp_MTList MTList)
        {
            // Reverses SaveMT for one detail. The batch date for this MTStyle is restored to the
            // row's LastMTDate, but only when the batch currently holds exactly this row's MTDate,
            // which means this record is the one that set it. For example, if the batch is at day
            // 15 and the row's MTDate is day 15 with LastMTDate day 10, the batch goes back to day
            // 10. The detail row itself is not deleted here.
            List<String> sqlList = new List<string>();

            if (!string.IsNullOrEmpty(MTList.GoodCode) && !string.IsNullOrEmpty(MTList.BatchNoOld))
            {
                Evsatra.Busi.Entity.JXC_Good_Batch GoodBatch = GetModel(MTList.GoodCode, MTList.BatchNoOld);

                // As in SaveMT, a missing batch shows a warning and returns false with nothing
                // executed.
                if (GoodBatch == null)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("商品码为 " + MTList.GoodCode + " 批号为" + MTList.BatchNoOld + " 的批次库存不存在！");
                    return false;
                }

                if (MTList.MTStyle == 0)
                {

                    // The DateTime comparison is exact, time part included. If the row's MTDate
                    // differs from the batch value by any amount, nothing is queued and the empty
                    // list is still executed.
                    if (GoodBatch.CommonMTDate == MTList.MTDate)
                    {
                        sqlList.Add(string.Format("Update JXC_Good_Batch set CommonMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}'  ", MTList.LastMTDate, EscapeSql(MTList.GoodCode), EscapeSql(MTList.BatchNoOld)));
                    }
                }
                else if (MTList.MTStyle == 1)
                {
                    // MTStyle 1 checks MajorMTDate against the row's MTDate.
                    if (GoodBatch.MajorMTDate == MTList.MTDate)
                    {
                        sqlList.Add(string.Format("Update JXC_Good_Batch set MajorMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}'    ", MTList.LastMTDate, EscapeSql(MTList.GoodCode), EscapeSql(MTList.BatchNoOld)));
                    }
                }
                else
                {
                    // Any other MTStyle checks UsefulMTDate, matching the branch choice in SaveMT.
                    if (GoodBatch.UsefulMTDate == MTList.MTDate)
                    {
                        sqlList.Add(string.Format("Update JXC_Good_Batch set UsefulMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}'   ", MTList.LastMTDate, EscapeSql(MTList.GoodCode), EscapeSql(MTList.BatchNoOld)));
                    }
                }

            }

            return DBHelper.ExecuteNonQueryTran(sqlList);

        }

        /// <summary>
        /// 获取修改维护表Sql
        /// </summary>
        /// <param name="model">维护记录</param>
        /// <returns>修改维护表Sql</returns>
        public string GetUpdateSql(Evsatra.Busi.Entity.JXC_Gsp_MTMain model)
        {
            // Builds the header update as literal SQL for callers that batch statements, keyed by
            // MTNo like Update. Numbers and the boolean are written unquoted (bool.ToString gives
            // True or False), and dates use the culture-dependent ToString. A null string field
            // passes through EscapeSql as null and ends up as the empty literal ''.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Gsp_MTMain set ");
            strSql.Append(" AuditorID = ");
            strSql.Append(model.AuditorID.ToString() + ",");
            strSql.Append(" AuditorName = ");
            strSql.Append("'" + EscapeSql(model.AuditorName) + "',");
            strSql.Append(" AuditTime = ");
            strSql.Append("'" + model.AuditTime.ToString() + "',");
            strSql.Append(" MTNo = ");
            strSql.Append("'" + EscapeSql(model.MTNo) + "',");
            strSql.Append(" MTDate =  ");
            strSql.Append("'" + model.MTDate.ToString() + "',");
            strSql.Append(" MTStyle =  ");
            strSql.Append(model.MTStyle.ToString() + ",");
            strSql.Append(" MTUseful = ");
            strSql.Append(model.MTUseful.ToString() + ",");
            strSql.Append(" AuditState =  ");
            strSql.Append(model.AuditState.ToString() + ",");
            strSql.Append(" MakerID =   ");
            strSql.Append(model.MakerID.ToString() + ",");
            strSql.Append(" MakerName = ");
            strSql.Append("'" + EscapeSql(model.MakerName) + "',");
            strSql.Append(" MakeTime =  ");
            strSql.Append("'" + model.MakeTime.ToString() + "',");
            strSql.Append(" Remark =  ");
            strSql.Append("'" + EscapeSql(model.Remark) + "' ");
            strSql.Append(" where MTNo=  ");
            strSql.Append("'" + EscapeSql(model.MTNo) + "' ");
            // Only returns the text; nothing is executed here.
            return strSql.ToString();
        }

        /// <summary>
        /// 获取插入维护表Sql
        /// </summary>
        /// <param name="model">维护记录</param>
        /// <returns>插入维护表Sql</returns>
        public string GetInsertMainSql(Evsatra.Busi.Entity.JXC_Gsp_MTMain model)
        {
            // Writes nine header columns. ID, the auditor columns and AuditTime are left out, so
            // they take whatever the database supplies. AuditState is written as unquoted True or
            // False.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Gsp_MTMain(");
            strSql.Append("MTNo,MTDate,MTStyle,MTUseful,AuditState,MakerID,MakerName,Remark,MakeTime");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSql(model.MTNo) + "',");
            strSql.Append("'" + model.MTDate.ToString() + "',");
            strSql.Append(model.MTStyle.ToString() + ", ");
            strSql.Append(model.MTUseful.ToString() + ",");
            strSql.Append(model.AuditState.ToString() + ", ");
            strSql.Append(model.MakerID.ToString() + ", ");
            strSql.Append("'" + EscapeSql(model.MakerName) + "',");
            strSql.Append("'" + EscapeSql(model.Remark) + "',");
            strSql.Append("'" + model.MakeTime.ToString() + "'");
            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取插入维护明细表Sql
        /// </summary>
        /// <param name="model">维护记录</param>
        /// <returns>插入维护明细表Sql</returns>
        public string GetInsertListSql(Evsatra.Busi.Entity.JXC_Gsp_MTList model)
        {
            // Builds one detail insert as literal SQL for Save's transaction. The caller supplies
            // ID. LastMTDate is not in the column list, while Measure, Target and Requirement are.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Gsp_MTList(");
            strSql.Append("ID,DoseType,Factory,MftDate,UsefulDate,MTStkQty,Unit,MTRetailStkQty,RetailUnit,Quality,Solution,MTNo,Result,Remark,GoodCode,GoodName,BatchNo,MTDate,MTStyle,MTUseful,Style,ApvNo,Measure,Target,Requirement");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSql(model.ID) + "', ");
            strSql.Append("'" + EscapeSql(model.DoseType) + "', ");
            strSql.Append("'" + EscapeSql(model.Factory) + "', ");
            // DateTime.MinValue is treated as "no date" and written as SQL null; any other MftDate
            // is quoted as its ToString text.
            if (model.MftDate == DateTime.MinValue)
            {
                strSql.Append("null, ");
            }
            else
            {
                strSql.Append("'" + model.MftDate.ToString() + "', ");
            }
            // The same MinValue-to-null rule applies to UsefulDate. MTDate further down has no
            // such check and is always quoted.
            if (model.UsefulDate == DateTime.MinValue)
            {
                strSql.Append("null, ");
            }
            else
            {
                strSql.Append("'" + model.UsefulDate.ToString() + "', ");
            }
            // Quantities are integer ToString output written unquoted.
            strSql.Append(model.MTStkQty.ToString() + ",");
            strSql.Append("'" + EscapeSql(model.Unit) + "', ");
            strSql.Append(model.MTRetailStkQty.ToString() + ", ");
            strSql.Append("'" + EscapeSql(model.RetailUnit) + "', ");
            strSql.Append("'" + EscapeSql(model.Quality) + "', ");
            strSql.Append("'" + EscapeSql(model.Solution) + "', ");
            strSql.Append("'" + EscapeSql(model.MTNo) + "', ");
            strSql.Append("'" + EscapeSql(model.Result) + "', ");
            strSql.Append("'" + EscapeSql(model.Remark) + "', ");
            strSql.Append("'" + EscapeSql(model.GoodCode) + "', ");
            strSql.Append("'" + EscapeSql(model.GoodName) + "', ");
            strSql.Append("'" + EscapeSql(model.BatchNoOld) + "', ");
            strSql.Append("'" + model.MTDate.ToString() + "', ");
            // MTStyle is written inside quotes, while MTUseful on the next line is not; both are
            // integer text.
            strSql.Append("'" + model.MTStyle.ToString() + "', ");
            strSql.Append(model.MTUseful.ToString() + ", ");
            strSql.Append("'" + EscapeSql(model.Style) + "', ");
            strSql.Append("'" + EscapeSql(model.ApvNo) + "', ");
            strSql.Append("'" + EscapeSql(model.Measure) + "', ");
            strSql.Append("'" + EscapeSql(model.Target) + "', ");
            strSql.Append("'" + EscapeSql(model.Requirement) + "' ");
            strSql.Append(") ");
            return strSql.ToString();
        }

        /// <summary>
        /// 按条件获取批次库存列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>批次库存列表</returns>
        public System.Data.DataSet GetMTBatchList(string query, string order)
        {
            // Returns a DataSet of batches joined to their goods rows, including the three batch
            // maintenance dates SaveMT updates. Measure, Target and Requirement are constant empty
            // columns, so rows built from this result have those fields present. Query and order
            // are appended verbatim after " where " and " order by ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, JXC_Good_Batch.NewRetailsPurcPrice,CommonMTDate,MajorMTDate,UsefulMTDate, FirstCreateTime, LastMdfTime, JXC_Good_Batch.GoodCode,DoCode,GoodBarCode,ProductName, ");
            strSql.Append("JXC_Good_Batch.GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,Unit, JXC_Good_Batch.StkQty,RetailUnit, RetailsStkQty, JXC_Good_Batch.NewPurcPrice,GoodName,DoesType,Factory,CuringWay,JXC_Good_Batch.Status,JXC_Good_BaseInfo.ApvNo,JXC_Good_BaseInfo.Style,jxc_good_baseinfo.OnMarketHolder,JXC_Good_Batch.LatelyBuyTime,jxc_good_baseinfo.OnMarketHolder,'' as Measure,'' as Target,'' as Requirement  ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on  JXC_Good_Batch.GoodCode=JXC_Good_BaseInfo.GoodCode ");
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
        /// 获取表的一行记录
        /// </summary>
        /// <param name="strGoodCode">商品码</param>
        /// <param name="strBatchNo">批号</param>
        /// <returns>一行数据的表模型</returns>
        public Evsatra.Busi.Entity.JXC_Good_Batch GetModel(string strGoodCode, string strBatchNo)
        {
            // This is the batch lookup used by SaveMT and DeleteMT. Both keys are parameters, and
            // those callers treat a null result as "batch not found".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate, MftDateEx, UsefulDateEx,StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy  ");
            strSql.Append("  from JXC_Good_Batch ");
            strSql.Append(" where GoodCode = ?GoodCode  ");
            strSql.Append(" and BatchNo = ?BatchNo  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, strGoodCode),  DBFactory.CreateParameter("?BatchNo", DbType.String, strBatchNo) };

            return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Good_Batch>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 按条件获取基础信息列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>商品列表</returns>
        public List<Evsatra.Busi.Entity.JXC_Good_BaseInfo> GetListGood(string query, string order)
        {

            // The fixed state!=-1 condition is always present, so a caller's query is joined with
            // " and ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style,  UseMonth, IsImport, Factory, FactoryAddr, MftDateAccuracy,");
            strSql.Append("GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice, NewRetailPurcPrice,");
            strSql.Append("SalePrice, Unit, GbCode, RetailUnit, RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty, MemberPrice, OPrice,");
            strSql.Append("SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            strSql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable,");
            strSql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable,");
            strSql.Append("RxType, SubType, CuringWay, State,MaintanceFlag, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType ,FactoryDoCode,");
            strSql.Append("BaseStyle");
            strSql.Append(",MonType ");
            strSql.Append(",CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append("  from JXC_Good_BaseInfo where state!=-1 ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 维护记录报表数据查询
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>维护记录数据集</returns>
        /// </summary>
        public System.Data.DataSet getDataSetByReport(string query, string order)
        {
            // Reads detail rows only, with no join, so query and order use jxc_gsp_mtlist column
            // names unqualified.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT BatchNo,DoseType,Factory,GoodCode,GoodName,ID,LastMTDate,MftDate,MTDate,MTNo,MTRetailStkQty,MTStkQty, MTStyle, MTUseful, Quality, ");
            strSql.Append(" Remark,Result,RetailUnit,Solution,Style,Unit,UsefulDate,ApvNo,Target,Requirement");
            strSql.Append(" FROM jxc_gsp_mtlist");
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
        /// 按商品码获取商品信息
        /// <param name="goodCode">商品码</param>
        /// <returns>商品信息</returns>
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Good_BaseInfo GetGoodModel(string goodCode)
        {
            // Never returns null: the method starts with a new empty entity and replaces it only
            // when exactly one row comes back. Zero rows, or several rows, both yield the empty
            // entity.
            Evsatra.Busi.Entity.JXC_Good_BaseInfo BaseInfo = new Evsatra.Busi.Entity.JXC_Good_BaseInfo();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_Good_BaseInfo ");
            // With an empty goodCode there is no where clause, so every goods row is read, and the
            // result is only filled if the table holds a single row. The parameter is still passed
            // even when the text has no placeholder.
            if (!string.IsNullOrEmpty(goodCode))
            {
                strSql.Append(" where GoodCode=?GoodCode");
            }

            DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode",DbType.String,goodCode)};


            List<Evsatra.Busi.Entity.JXC_Good_BaseInfo> goodList = DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (goodList.Count == 1)
            {
                BaseInfo = goodList[0];
            }
            return BaseInfo;
        }


        /// <summary>
        /// 按条件获取记录总数
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>记录总数</returns>
        public int GetMtGoodInfoCount(string query)
        {
			// Uses an inner join, so detail rows without a matching goods row are not counted,
			// unlike GetCountDetail's left join. The join and filter match GetMtGoodInfos, so the
			// total agrees with the rows that method pages through for the same query.
			StringBuilder selStrCount=new StringBuilder();
            selStrCount.Append("select count(*) from jxc_gsp_mtlist as list join jxc_good_baseinfo as good on list.goodCode=good.goodcode ");
            // IsNullOrWhiteSpace treats whitespace-only query as no filter, the same test
            // GetMtGoodInfos uses.
            if (!string.IsNullOrWhiteSpace(query))
            {
                selStrCount.Append(" where " + query);
            }
            return Convert.ToInt32(DBHelper.ExecuteScalar(selStrCount.ToString(), CommandType.Text));
        }

        /// <summary>
        /// 获取大数据时分批读取的DataTable
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">每页记录数</param>
        /// <returns>DataTable</returns>
        public DataTable GetMtGoodInfos(string query, string orderBy, int pageIndex, int pageSize)
        {
            // Reads one page of detail rows joined to their goods row as a plain DataTable. Every
            // column of both tables is included, and names that appear in both tables occur twice
            // in the select list.
            StringBuilder selStr = new StringBuilder();

            selStr.Append("select list.*,good.* from jxc_gsp_mtlist as list join jxc_good_baseinfo as good on list.goodCode=good.goodcode ");

            if (!string.IsNullOrWhiteSpace(query))
            {
                selStr.Append(" where " + query);
            }
            if (!string.IsNullOrWhiteSpace(orderBy))
            {
                selStr.Append(" order by " + orderBy);
            }

            // The paging fragment is appended after the order, as in the other paged reads.
            // Without orderBy, which rows land on each page is up to the database.
            selStr.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataTable(selStr.ToString(), CommandType.Text);
        }

        /// <summary>
        /// 转义SQL字符串常量中的特殊字符
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSql(string value)
        {
            // Doubles each backslash and then each single quote, so a\b'c becomes a\\b''c.
            // Together with the surrounding quotes written by the callers, this keeps the value
            // inside one string literal, where MySQL would otherwise treat a backslash as an
            // escape. Null stays null, and the callers' concatenation then produces the empty
            // literal ''.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

	}
}
