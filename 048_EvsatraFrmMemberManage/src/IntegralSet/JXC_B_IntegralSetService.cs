/*
 * Stores and reads point-redemption settings in the JXC_B_IntegralSet table, and looks up goods in
 * JXC_Good_BaseInfo. Every statement is built as SQL text with '?'-prefixed placeholders, filled
 * by DBFactory parameters and run through DBHelper. Add, Update and Delete report success as at
 * least one affected row. GetList and GetCount take the same raw filter text, so a paged screen
 * can show one page and the total count for one filter. GoodIsVaid builds on GetModelGood to check
 * a goods code before it is used.
 */
using System.Collections.Generic;
using System;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using System.Text;
using System.Data;
using Evsatra.Busi.Entity;
using System.Data.Common;
namespace Evsatra.Frm.MemberManage.IntegralSet
{
	public class JXC_B_IntegralSetService
	{
		/// <summary>
		/// Inserts every column except ID, so ID gets whatever value the table itself supplies;
		/// each placeholder in the values list needs a parameter of the same name below.
		/// </summary>
		public bool Add(Evsatra.Busi.Entity.JXC_B_IntegralSet model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into JXC_B_IntegralSet(");
			strSql.Append("SalePrc,Unit,Quantity,IsRetailUnit,TotalAmt,IsSale,ContentDesp,CreateTime,EditTime,EditUserID,IntegralQty,EditUserName,PrizeStartTime,PrizeEndTime,PrizeMode,GoodCode,GoodName,Style,FactoryAddr");
			strSql.Append(") values (");
			strSql.Append("?SalePrc,?Unit,?Quantity,?IsRetailUnit,?TotalAmt,?IsSale,?ContentDesp,?CreateTime,?EditTime,?EditUserID,?IntegralQty,?EditUserName,?PrizeStartTime,?PrizeEndTime,?PrizeMode,?GoodCode,?GoodName,?Style,?FactoryAddr");
			strSql.Append(") ");
			// The numbers given for string parameters (10, 64, 32, 8, 128) are the parameter sizes
			// passed to DBFactory; the decimal, int, bool and date fields are passed without a
			// size.
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?SalePrc", System.Data.DbType.Decimal, model.SalePrc),
					DBFactory.CreateParameter("?Unit", System.Data.DbType.String, 10, model.Unit),
					DBFactory.CreateParameter("?Quantity", System.Data.DbType.Int32, model.Quantity),
					DBFactory.CreateParameter("?IsRetailUnit", System.Data.DbType.Boolean, model.IsRetailUnit),
					DBFactory.CreateParameter("?TotalAmt", System.Data.DbType.Decimal, model.TotalAmt),
					DBFactory.CreateParameter("?IsSale", System.Data.DbType.Boolean, model.IsSale),
					DBFactory.CreateParameter("?ContentDesp", System.Data.DbType.String, 64, model.ContentDesp),
					DBFactory.CreateParameter("?CreateTime", System.Data.DbType.DateTime, model.CreateTime),
					DBFactory.CreateParameter("?EditTime", System.Data.DbType.DateTime, model.EditTime),
					DBFactory.CreateParameter("?EditUserID", System.Data.DbType.Int32, model.EditUserID),
					DBFactory.CreateParameter("?IntegralQty", System.Data.DbType.Decimal, model.IntegralQty),
					DBFactory.CreateParameter("?EditUserName", System.Data.DbType.String, 32, model.EditUserName),
					DBFactory.CreateParameter("?PrizeStartTime", System.Data.DbType.DateTime, model.PrizeStartTime),
					DBFactory.CreateParameter("?PrizeEndTime", System.Data.DbType.DateTime, model.PrizeEndTime),
					DBFactory.CreateParameter("?PrizeMode", System.Data.DbType.Int32, model.PrizeMode),
					DBFactory.CreateParameter("?GoodCode", System.Data.DbType.String, 8, model.GoodCode),
					DBFactory.CreateParameter("?GoodName", System.Data.DbType.String, 128, model.GoodName),
					DBFactory.CreateParameter("?Style", System.Data.DbType.String, 128, model.Style),
						DBFactory.CreateParameter("?FactoryAddr", System.Data.DbType.String, 128, model.FactoryAddr)
			};

			// Trim drops the trailing space left by the last Append before the text is run.
			int rowsAffected = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

			// Returns false rather than throwing when no row was inserted; database errors are not
			// caught here.
			return rowsAffected > 0;
		}
		/// <summary>
		/// Overwrites every column of the row whose ID equals model.ID, including CreateTime, so
		/// the model must carry the values that should be kept, not only the changed ones.
		/// </summary>
		public bool Update(Evsatra.Busi.Entity.JXC_B_IntegralSet model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update JXC_B_IntegralSet set ");
			strSql.Append(" SalePrc = ?SalePrc , ");
			strSql.Append(" Unit = ?Unit , ");
			strSql.Append(" Quantity = ?Quantity , ");
			strSql.Append(" IsRetailUnit = ?IsRetailUnit , ");
			strSql.Append(" TotalAmt = ?TotalAmt , ");
			strSql.Append(" IsSale = ?IsSale , ");
			strSql.Append(" ContentDesp = ?ContentDesp , ");
			strSql.Append(" CreateTime = ?CreateTime , ");
			strSql.Append(" EditTime = ?EditTime , ");
			strSql.Append(" EditUserID = ?EditUserID , ");
			strSql.Append(" IntegralQty = ?IntegralQty , ");
			strSql.Append(" EditUserName = ?EditUserName , ");
			strSql.Append(" PrizeStartTime = ?PrizeStartTime , ");
			strSql.Append(" PrizeEndTime = ?PrizeEndTime , ");
			strSql.Append(" PrizeMode = ?PrizeMode , ");
			strSql.Append(" GoodCode = ?GoodCode , ");
            strSql.Append(" GoodName = ?GoodName , ");
            strSql.Append(" Style = ?Style , ");
				// This is the only assignment without a trailing comma, because it comes last
				// before the where clause.
				strSql.Append(" FactoryAddr = ?FactoryAddr  ");
			// If model.ID matches no row, nothing changes and Update returns false.
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", System.Data.DbType.Int32, model.ID),
					DBFactory.CreateParameter("?SalePrc", System.Data.DbType.Decimal, model.SalePrc),
					DBFactory.CreateParameter("?Unit", System.Data.DbType.String, 10, model.Unit),
					DBFactory.CreateParameter("?Quantity", System.Data.DbType.Int32, model.Quantity),
					DBFactory.CreateParameter("?IsRetailUnit", System.Data.DbType.Boolean, model.IsRetailUnit),
					DBFactory.CreateParameter("?TotalAmt", System.Data.DbType.Decimal, model.TotalAmt),
					DBFactory.CreateParameter("?IsSale", System.Data.DbType.Boolean, model.IsSale),
					DBFactory.CreateParameter("?ContentDesp", System.Data.DbType.String, 64, model.ContentDesp),
					DBFactory.CreateParameter("?CreateTime", System.Data.DbType.DateTime, model.CreateTime),
					DBFactory.CreateParameter("?EditTime", System.Data.DbType.DateTime, model.EditTime),
					DBFactory.CreateParameter("?EditUserID", System.Data.DbType.Int32, model.EditUserID),
					DBFactory.CreateParameter("?IntegralQty", System.Data.DbType.Decimal, model.IntegralQty),
					DBFactory.CreateParameter("?EditUserName", System.Data.DbType.String, 32, model.EditUserName),
					DBFactory.CreateParameter("?PrizeStartTime", System.Data.DbType.DateTime, model.PrizeStartTime),
					DBFactory.CreateParameter("?PrizeEndTime", System.Data.DbType.DateTime, model.PrizeEndTime),
					DBFactory.CreateParameter("?PrizeMode", System.Data.DbType.Int32, model.PrizeMode),
					DBFactory.CreateParameter("?GoodCode", System.Data.DbType.String, 8, model.GoodCode),
					DBFactory.CreateParameter("?GoodName", System.Data.DbType.String, 128, model.GoodName),
					DBFactory.CreateParameter("?Style", System.Data.DbType.String, 128, model.Style),
					DBFactory.CreateParameter("?FactoryAddr", System.Data.DbType.String, 128, model.FactoryAddr)};

			int rowsAffected = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

			return rowsAffected > 0;
		}
		/// <summary>
		/// Removes the single row with this ID and returns false when no row had it.
		/// </summary>
		public bool Delete(int ID)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from JXC_B_IntegralSet ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", System.Data.DbType.Int32, ID)};

			int rowsAffected = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

			return rowsAffected > 0;
		}

		/// <summary>
		/// Builds a select of all setting columns, then appends the caller's filter text after
		/// "where" and sort text after "order by" exactly as given. Either part is left out when it
		/// is null or only whitespace.
		/// </summary>
		public List<Evsatra.Busi.Entity.JXC_B_IntegralSet> GetList(string query, int pageIndex, int pageSize, string order)
		{

			StringBuilder strSql = new StringBuilder();
			strSql.Append("select ID, SalePrc, Unit, Quantity, IsRetailUnit, TotalAmt, IsSale, ContentDesp, CreateTime, EditTime, EditUserID, IntegralQty, EditUserName, PrizeStartTime, PrizeEndTime, PrizeMode, GoodCode, GoodName, Style, FactoryAddr  ");
			strSql.Append("  from JXC_B_IntegralSet ");
			if (query != null && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where " + query);
			}
			if (order != null && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by " + order);
			}
			// The paging text from ExcuteDataSql.DataPage(pageIndex, pageSize) always goes last,
			// after any ordering, so the page is cut from the sorted rows.
			strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
			// ReaderToList maps each returned row into a JXC_B_IntegralSet entity.
			return DBHelper.ReaderToList<JXC_B_IntegralSet>(strSql.ToString().Trim(), CommandType.Text);
		}


		/// <summary>
		/// Counts rows matching the same filter text GetList takes, with no paging or ordering.
		/// </summary>
		public int GetCount(string query)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from JXC_B_IntegralSet ");
			// The check here is only for null or empty, so a filter of only spaces is still
			// appended after "where", while GetList would drop it.
			if (!string.IsNullOrEmpty(query))
			{
				strSql.Append(" where " + query);
			}
			object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
			// ExecuteScalar gives the single count value, which Convert.ToInt32 turns into the
			// returned int.
			return Convert.ToInt32(obj);
		}



		//商品
		public JXC_Good_BaseInfo GetModelGood(string GoodCode)
		{

			// Selects the full goods record for one code through ReaderToModel; the returned
			// entity is what GoodIsVaid tests against null.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style, UseMonth, IsImport, Factory, FactoryAddr,");
			strSql.Append(" MftDateAccuracy, GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
			strSql.Append(" NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
			strSql.Append(" MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
			strSql.Append(" PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
			strSql.Append(" RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
			strSql.Append(" SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,BaseStyle  ");
			strSql.Append(" ,MonType");
			strSql.Append(", CreateTime, EditUserID, EditUserName, EditTime");
			strSql.Append("  from JXC_Good_BaseInfo ");
			// Rows with State equal to -1 are left out, so such goods are treated as if the code
			// did not exist.
			strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");
			// Unlike the other string parameters in this class, this one is created without a
			// size.
			DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", System.Data.DbType.String, GoodCode) };
			return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
		}
		/// <summary>
		/// A null or empty code counts as valid, so a setting that names no goods passes. Otherwise
		/// the result is true only when GetModelGood finds a row with that code whose State is not
		/// -1.
		/// </summary>
		public bool GoodIsVaid(string GoodCode)
		{
			if (string.IsNullOrEmpty(GoodCode))
				return true;
			else
			{
				return GetModelGood(GoodCode) != null;
			}
		}



	}
}
