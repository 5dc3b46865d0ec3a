/************服务代码开始*************/
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.GSPManage.BodyCheck
{
	/// <summary>
	/// Runs every read and write against the jxc_gsp_bodycheck table for the jxc_gsp_bodycheck
	/// entity. It has no fields, so each call builds its own SQL text and parameter array, hands
	/// them to DBHelper, and shares no state with other calls. The column list is repeated in
	/// GetModel, both GetList overloads and GetListDS, and again in the insert and update
	/// statements. Adding or renaming a column means changing every copy, together with its
	/// matching parameter.
	/// </summary>
	public class BodyCheckService
	{
		/// <summary>
		/// 根据Id获取数据实体
		/// </summary>
		public jxc_gsp_bodycheck GetModel(int ID)
		{
			#region     
			// The statement is built in fragments that carry their own leading and trailing
			// spaces, so appending them never runs two SQL words together.
			StringBuilder strSql = new StringBuilder();
			// Every column is named explicitly, ID first, in the same order the list queries use.
			// The names selected here are what the reader gives DBHelper.ReaderToModel, so a
			// column dropped from this list is not available to fill the entity.
			strSql.Append("select ID, Age, IdentityCard, Employer, CFactor, EmployerHistory, MedicalHistory, Height, Pulse, Weight, Kpa, Hospital, Heart, Liver, Spleen, Lungs, AllFours, Thyroid, LymphGland, Skin, Nerve, FirstSign, Code, EyeLeft, EyeRight, EarLeft, EarRight, ColorVision, Rays, ECG, BChao, StoolCheck, Other, CheckStyle, BloodType, HBsAg, SGPT, BloodRT, UrineRT, Result, SecondSign, CheckDate, WorkStyle, UserID, UserName, Sex  ");
			strSql.Append("  from jxc_gsp_bodycheck ");
			// ?ID is a named placeholder filled by the parameter of the same name below, so the ID
			// value never becomes part of the SQL text.
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)};

			#endregion

			// Trim removes the trailing spaces left by the last fragment. The filter is on ID
			// alone, so the entity is built from at most the one row that carries that ID.
			return DBHelper.ReaderToModel<jxc_gsp_bodycheck>(strSql.ToString().Trim(), CommandType.Text, parameters);
		}

		/// <summary>
		/// 获得数据条数
		/// </summary>
		public int GetCount(string query)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from jxc_gsp_bodycheck ");
			// query is a raw SQL condition given without the word where, and null or empty counts
			// the whole table. For example, "UserID=3" gives "select count(1) from
			// jxc_gsp_bodycheck  where UserID=3".
			if (!string.IsNullOrEmpty(query))
			{
				strSql.Append(" where " + query);
			}
			// No parameters are passed, so any value inside query must already be written into the
			// text itself.
			Object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
			// count(1) yields a single numeric value, which Convert.ToInt32 turns into an int; a
			// null result would convert to 0.
			return Convert.ToInt32(obj);
		}

		/// <summary>
		/// 增加数据
		/// </summary>
		public bool Add(jxc_gsp_bodycheck model)
		{
			#region         

			// Inserts one row built from model. ID is absent from both the column list and the
			// parameters, so model.ID has no effect here, and the new row's ID is not reported
			// back to the caller.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into jxc_gsp_bodycheck(");
			// This column list and the placeholder list below must keep the same order and the
			// same count (45 entries each), because the values line up with the columns by
			// position.
			strSql.Append("Age,IdentityCard,Employer,CFactor,EmployerHistory,MedicalHistory,Height,Pulse,Weight,Kpa,Hospital,Heart,Liver,Spleen,Lungs,AllFours,Thyroid,LymphGland,Skin,Nerve,FirstSign,Code,EyeLeft,EyeRight,EarLeft,EarRight,ColorVision,Rays,ECG,BChao,StoolCheck,Other,CheckStyle,BloodType,HBsAg,SGPT,BloodRT,UrineRT,Result,SecondSign,CheckDate,WorkStyle,UserID,UserName,Sex");
			strSql.Append(") values (");
			strSql.Append("?Age,?IdentityCard,?Employer,?CFactor,?EmployerHistory,?MedicalHistory,?Height,?Pulse,?Weight,?Kpa,?Hospital,?Heart,?Liver,?Spleen,?Lungs,?AllFours,?Thyroid,?LymphGland,?Skin,?Nerve,?FirstSign,?Code,?EyeLeft,?EyeRight,?EarLeft,?EarRight,?ColorVision,?Rays,?ECG,?BChao,?StoolCheck,?Other,?CheckStyle,?BloodType,?HBsAg,?SGPT,?BloodRT,?UrineRT,?Result,?SecondSign,?CheckDate,?WorkStyle,?UserID,?UserName,?Sex");
			strSql.Append(") ");
			// Each parameter's name must equal its placeholder. String parameters pass a size (10,
			// 20, 32, 64 or 255) as the third argument, while Age, UserID and CheckDate use the
			// overload without one. Height, Pulse, Weight and Kpa are sent as strings, not
			// numbers.
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?Age", DbType.Int32,model.Age),
					DBFactory.CreateParameter("?IdentityCard", DbType.String,32,model.IdentityCard),
					DBFactory.CreateParameter("?Employer", DbType.String,32,model.Employer),
					DBFactory.CreateParameter("?CFactor", DbType.String,32,model.CFactor),
					DBFactory.CreateParameter("?EmployerHistory", DbType.String,32,model.EmployerHistory),
					DBFactory.CreateParameter("?MedicalHistory", DbType.String,64,model.MedicalHistory),
					DBFactory.CreateParameter("?Height", DbType.String,32,model.Height),
					DBFactory.CreateParameter("?Pulse", DbType.String,32,model.Pulse),
					DBFactory.CreateParameter("?Weight", DbType.String,32,model.Weight),
					DBFactory.CreateParameter("?Kpa", DbType.String,32,model.Kpa),
					DBFactory.CreateParameter("?Hospital", DbType.String,64,model.Hospital),
					DBFactory.CreateParameter("?Heart", DbType.String,32,model.Heart),
					DBFactory.CreateParameter("?Liver", DbType.String,32,model.Liver),
					DBFactory.CreateParameter("?Spleen", DbType.String,32,model.Spleen),
					DBFactory.CreateParameter("?Lungs", DbType.String,32,model.Lungs),
					DBFactory.CreateParameter("?AllFours", DbType.String,32,model.AllFours),
					DBFactory.CreateParameter("?Thyroid", DbType.String,32,model.Thyroid),
					DBFactory.CreateParameter("?LymphGland", DbType.String,32,model.LymphGland),
					DBFactory.CreateParameter("?Skin", DbType.String,32,model.Skin),
					DBFactory.CreateParameter("?Nerve", DbType.String,32,model.Nerve),
					DBFactory.CreateParameter("?FirstSign", DbType.String,32,model.FirstSign),
					DBFactory.CreateParameter("?Code", DbType.String,10,model.Code),
					DBFactory.CreateParameter("?EyeLeft", DbType.String,10,model.EyeLeft),
					DBFactory.CreateParameter("?EyeRight", DbType.String,10,model.EyeRight),
					DBFactory.CreateParameter("?EarLeft", DbType.String,10,model.EarLeft),
					DBFactory.CreateParameter("?EarRight", DbType.String,10,model.EarRight),
					DBFactory.CreateParameter("?ColorVision", DbType.String,64,model.ColorVision),
					DBFactory.CreateParameter("?Rays", DbType.String,64,model.Rays),
					DBFactory.CreateParameter("?ECG", DbType.String,64,model.ECG),
					DBFactory.CreateParameter("?BChao", DbType.String,64,model.BChao),
					DBFactory.CreateParameter("?StoolCheck", DbType.String,64,model.StoolCheck),
					DBFactory.CreateParameter("?Other", DbType.String,64,model.Other),
					DBFactory.CreateParameter("?CheckStyle", DbType.String,10,model.CheckStyle),
					DBFactory.CreateParameter("?BloodType", DbType.String,10,model.BloodType),
					DBFactory.CreateParameter("?HBsAg", DbType.String,10,model.HBsAg),
					DBFactory.CreateParameter("?SGPT", DbType.String,10,model.SGPT),
					DBFactory.CreateParameter("?BloodRT", DbType.String,64,model.BloodRT),
					DBFactory.CreateParameter("?UrineRT", DbType.String,64,model.UrineRT),
					DBFactory.CreateParameter("?Result", DbType.String,255,model.Result),
					DBFactory.CreateParameter("?SecondSign", DbType.String,32,model.SecondSign),
					DBFactory.CreateParameter("?CheckDate", DbType.DateTime,model.CheckDate),
					DBFactory.CreateParameter("?WorkStyle", DbType.String,20,model.WorkStyle),
					DBFactory.CreateParameter("?UserID", DbType.Int32,model.UserID),
					DBFactory.CreateParameter("?UserName", DbType.String,10,model.UserName),
					DBFactory.CreateParameter("?Sex", DbType.String,10,model.Sex)};

			#endregion

			// ExecuteNonQuery reports how many rows were affected, so a single-row insert gives 1.
			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

			// Any positive count counts as success. Database errors are not caught here and reach
			// the caller as exceptions rather than as false.
			return (rows > 0);
		}

		/// <summary>
		/// 修改数据
		/// </summary>
		public bool Update(jxc_gsp_bodycheck model)
		{
			#region         

			// Overwrites every column of the row whose ID equals model.ID. A model whose members
			// were never filled therefore writes whatever those members hold, rather than keeping
			// the stored values.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update jxc_gsp_bodycheck set ");
			strSql.Append(" Age = ?Age , ");
			strSql.Append(" IdentityCard = ?IdentityCard , ");
			strSql.Append(" Employer = ?Employer , ");
			strSql.Append(" CFactor = ?CFactor , ");
			strSql.Append(" EmployerHistory = ?EmployerHistory , ");
			strSql.Append(" MedicalHistory = ?MedicalHistory , ");
			strSql.Append(" Height = ?Height , ");
			strSql.Append(" Pulse = ?Pulse , ");
			strSql.Append(" Weight = ?Weight , ");
			strSql.Append(" Kpa = ?Kpa , ");
			strSql.Append(" Hospital = ?Hospital , ");
			strSql.Append(" Heart = ?Heart , ");
			strSql.Append(" Liver = ?Liver , ");
			strSql.Append(" Spleen = ?Spleen , ");
			strSql.Append(" Lungs = ?Lungs , ");
			strSql.Append(" AllFours = ?AllFours , ");
			strSql.Append(" Thyroid = ?Thyroid , ");
			strSql.Append(" LymphGland = ?LymphGland , ");
			strSql.Append(" Skin = ?Skin , ");
			strSql.Append(" Nerve = ?Nerve , ");
			strSql.Append(" FirstSign = ?FirstSign , ");
			strSql.Append(" Code = ?Code , ");
			strSql.Append(" EyeLeft = ?EyeLeft , ");
			strSql.Append(" EyeRight = ?EyeRight , ");
			strSql.Append(" EarLeft = ?EarLeft , ");
			strSql.Append(" EarRight = ?EarRight , ");
			strSql.Append(" ColorVision = ?ColorVision , ");
			strSql.Append(" Rays = ?Rays , ");
			strSql.Append(" ECG = ?ECG , ");
			strSql.Append(" BChao = ?BChao , ");
			strSql.Append(" StoolCheck = ?StoolCheck , ");
			strSql.Append(" Other = ?Other , ");
			strSql.Append(" CheckStyle = ?CheckStyle , ");
			strSql.Append(" BloodType = ?BloodType , ");
			strSql.Append(" HBsAg = ?HBsAg , ");
			strSql.Append(" SGPT = ?SGPT , ");
			strSql.Append(" BloodRT = ?BloodRT , ");
			strSql.Append(" UrineRT = ?UrineRT , ");
			strSql.Append(" Result = ?Result , ");
			strSql.Append(" SecondSign = ?SecondSign , ");
			strSql.Append(" CheckDate = ?CheckDate , ");
			strSql.Append(" WorkStyle = ?WorkStyle , ");
			strSql.Append(" UserID = ?UserID , ");
			strSql.Append(" UserName = ?UserName , ");
			// The final assignment has no trailing comma, so a column appended after it needs a
			// comma added here first.
			strSql.Append(" Sex = ?Sex  ");
			// Without this filter every row in the table would receive the same values, so
			// model.ID must identify an existing row.
			strSql.Append(" where ID=?ID  ");
			// ?ID is listed first in this array but appears last in the SQL text. Each entry is
			// tied to its placeholder by the name it carries, so keep the names identical when
			// editing either list.
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,model.ID),
					DBFactory.CreateParameter("?Age", DbType.Int32,model.Age),
					DBFactory.CreateParameter("?IdentityCard", DbType.String,32,model.IdentityCard),
					DBFactory.CreateParameter("?Employer", DbType.String,32,model.Employer),
					DBFactory.CreateParameter("?CFactor", DbType.String,32,model.CFactor),
					DBFactory.CreateParameter("?EmployerHistory", DbType.String,32,model.EmployerHistory),
					DBFactory.CreateParameter("?MedicalHistory", DbType.String,64,model.MedicalHistory),
					DBFactory.CreateParameter("?Height", DbType.String,32,model.Height),
					DBFactory.CreateParameter("?Pulse", DbType.String,32,model.Pulse),
					DBFactory.CreateParameter("?Weight", DbType.String,32,model.Weight),
					DBFactory.CreateParameter("?Kpa", DbType.String,32,model.Kpa),
					DBFactory.CreateParameter("?Hospital", DbType.String,64,model.Hospital),
					DBFactory.CreateParameter("?Heart", DbType.String,32,model.Heart),
					DBFactory.CreateParameter("?Liver", DbType.String,32,model.Liver),
					DBFactory.CreateParameter("?Spleen", DbType.String,32,model.Spleen),
					DBFactory.CreateParameter("?Lungs", DbType.String,32,model.Lungs),
					DBFactory.CreateParameter("?AllFours", DbType.String,32,model.AllFours),
					DBFactory.CreateParameter("?Thyroid", DbType.String,32,model.Thyroid),
					DBFactory.CreateParameter("?LymphGland", DbType.String,32,model.LymphGland),
					DBFactory.CreateParameter("?Skin", DbType.String,32,model.Skin),
					DBFactory.CreateParameter("?Nerve", DbType.String,32,model.Nerve),
					DBFactory.CreateParameter("?FirstSign", DbType.String,32,model.FirstSign),
					DBFactory.CreateParameter("?Code", DbType.String,10,model.Code),
					DBFactory.CreateParameter("?EyeLeft", DbType.String,10,model.EyeLeft),
					DBFactory.CreateParameter("?EyeRight", DbType.String,10,model.EyeRight),
					DBFactory.CreateParameter("?EarLeft", DbType.String,10,model.EarLeft),
					DBFactory.CreateParameter("?EarRight", DbType.String,10,model.EarRight),
					DBFactory.CreateParameter("?ColorVision", DbType.String,64,model.ColorVision),
					DBFactory.CreateParameter("?Rays", DbType.String,64,model.Rays),
					DBFactory.CreateParameter("?ECG", DbType.String,64,model.ECG),
					DBFactory.CreateParameter("?BChao", DbType.String,64,model.BChao),
					DBFactory.CreateParameter("?StoolCheck", DbType.String,64,model.StoolCheck),
					DBFactory.CreateParameter("?Other", DbType.String,64,model.Other),
					DBFactory.CreateParameter("?CheckStyle", DbType.String,10,model.CheckStyle),
					DBFactory.CreateParameter("?BloodType", DbType.String,10,model.BloodType),
					DBFactory.CreateParameter("?HBsAg", DbType.String,10,model.HBsAg),
					DBFactory.CreateParameter("?SGPT", DbType.String,10,model.SGPT),
					DBFactory.CreateParameter("?BloodRT", DbType.String,64,model.BloodRT),
					DBFactory.CreateParameter("?UrineRT", DbType.String,64,model.UrineRT),
					DBFactory.CreateParameter("?Result", DbType.String,255,model.Result),
					DBFactory.CreateParameter("?SecondSign", DbType.String,32,model.SecondSign),
					DBFactory.CreateParameter("?CheckDate", DbType.DateTime,model.CheckDate),
					DBFactory.CreateParameter("?WorkStyle", DbType.String,20,model.WorkStyle),
					DBFactory.CreateParameter("?UserID", DbType.Int32,model.UserID),
					DBFactory.CreateParameter("?UserName", DbType.String,10,model.UserName),
					DBFactory.CreateParameter("?Sex", DbType.String,10,model.Sex)};

			#endregion

			// When no row has model.ID, zero rows are affected and the method returns false.
			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			return (rows > 0);
		}

		/// <summary>
		/// 删除数据
		/// </summary>
		public bool Delete(int ID)
		{
			#region     
			// Removes at most the single row with this ID. An ID that is not present deletes
			// nothing and yields false.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from jxc_gsp_bodycheck ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)};

			#endregion

			int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			return (rows > 0);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<jxc_gsp_bodycheck> GetList(string query, string order)
		{
			#region     
			// Builds the full-table select, then optionally narrows and orders it. Both query and
			// order are raw SQL fragments that the caller supplies without their keywords.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select ID, Age, IdentityCard, Employer, CFactor, EmployerHistory, MedicalHistory, Height, Pulse, Weight, Kpa, Hospital, Heart, Liver, Spleen, Lungs, AllFours, Thyroid, LymphGland, Skin, Nerve, FirstSign, Code, EyeLeft, EyeRight, EarLeft, EarRight, ColorVision, Rays, ECG, BChao, StoolCheck, Other, CheckStyle, BloodType, HBsAg, SGPT, BloodRT, UrineRT, Result, SecondSign, CheckDate, WorkStyle, UserID, UserName, Sex  ");
			strSql.Append("  from jxc_gsp_bodycheck ");
			// A null or whitespace-only query adds no clause, because the value is trimmed before
			// the emptiness test. For example, query "UserID=3" with order "CheckDate desc" gives
			// "... from jxc_gsp_bodycheck  where UserID=3 order by CheckDate desc".
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			// order is tested on its own, so a sort can be applied to the whole table even when
			// query is empty.
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}

			#endregion

			// The parameter array is null because every value the caller needs is already inside
			// the text.
			return DBHelper.ReaderToList<jxc_gsp_bodycheck>(strSql.ToString().Trim(), CommandType.Text, null);
		}

		/// <summary>
		/// 分页获得数据列表
		/// </summary>
		public List<jxc_gsp_bodycheck> GetList(string query, int pageIndex, int pageSize, string order)
		{
			#region     
			// The select and the optional clauses are the same as in the unpaged overload; only
			// the trailing paging clause differs.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select ID, Age, IdentityCard, Employer, CFactor, EmployerHistory, MedicalHistory, Height, Pulse, Weight, Kpa, Hospital, Heart, Liver, Spleen, Lungs, AllFours, Thyroid, LymphGland, Skin, Nerve, FirstSign, Code, EyeLeft, EyeRight, EarLeft, EarRight, ColorVision, Rays, ECG, BChao, StoolCheck, Other, CheckStyle, BloodType, HBsAg, SGPT, BloodRT, UrineRT, Result, SecondSign, CheckDate, WorkStyle, UserID, UserName, Sex  ");
			strSql.Append("  from jxc_gsp_bodycheck ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}
            // The clause from ExcuteDataSql.DataPage is appended after any where and order by, so
            // it is always the final part of the statement. When order is empty, the database
            // alone decides which rows fall on a given page.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

			#endregion

			// pageIndex and pageSize reach the SQL only through DataPage's output, and no
			// parameters are bound here.
			return DBHelper.ReaderToList<jxc_gsp_bodycheck>(strSql.ToString().Trim(), CommandType.Text, null);
		}

		/// <summary>
		/// 获得数据集
		/// </summary>
		public DataSet GetListDS(string query, string order)
		{
			#region     
			// Uses the same text as the unpaged GetList, but the rows are returned through
			// DBHelper.GetDataSet instead of being mapped to entities.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select ID, Age, IdentityCard, Employer, CFactor, EmployerHistory, MedicalHistory, Height, Pulse, Weight, Kpa, Hospital, Heart, Liver, Spleen, Lungs, AllFours, Thyroid, LymphGland, Skin, Nerve, FirstSign, Code, EyeLeft, EyeRight, EarLeft, EarRight, ColorVision, Rays, ECG, BChao, StoolCheck, Other, CheckStyle, BloodType, HBsAg, SGPT, BloodRT, UrineRT, Result, SecondSign, CheckDate, WorkStyle, UserID, UserName, Sex  ");
			strSql.Append("  from jxc_gsp_bodycheck ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}

			#endregion

			// Trim strips trailing spaces before execution, and null parameters are passed because
			// query and order are already in the text.
			return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
		}
	}
}
/************服务代码结束*************/
