/*
 * Reads and writes the goods master table JXC_Good_BaseInfo and runs a spreadsheet import of goods
 * and their stock batches. There are two import paths. ImportGoodInfo writes straight into the
 * live goods and batch tables after deleting every live batch. ImportGoodInfoTemp fills the
 * staging tables JXC_Good_BaseInfoTemp and JXC_Good_BatchTemp instead. Staged goods are then
 * promoted by UpdateGoodTemp or SureGood, which take fresh codes from GetMaxGoodCode and store
 * them in NewGoodCode. After that, InitalBatch joins staged batches to live goods through
 * NewGoodCode and recomputes stock totals and cost, so it must run after promotion. The class
 * holds no fields, so all shared state lives in the database.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.SysManage.DrgBatchInitial
{ 
	/// <summary>
	/// JXC_Good_BaseInfo数据访问操作类
	/// </summary>
	public class JXC_Good_BaseInfoService
	{
		#region  基本方法

		/// <summary>
		/// 普通修改数据方法
		/// </summary>
		/// <param name="model" type="Evsatra.Busi.Entity.JXC_Good_BaseInfo">数据实体</param>
		/// <returns>是否成功</returns>
		public bool Update(JXC_Good_BaseInfo model)
		{
			// Overwrites every listed column with whatever model holds, so the caller must pass a
			// fully loaded entity. A partly filled model would write its empty or default
			// properties over the stored values.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_Good_BaseInfo set ");
			// GoodCode appears in both the SET list and the WHERE clause, bound to the same
			// ?GoodCode parameter. It therefore assigns the code to itself, so this method can
			// locate a good by code but never rename it.
			strSql.Append(" GoodCode = ?GoodCode , ");
			strSql.Append(" ProductName = ?ProductName , ");
			strSql.Append(" DoCode = ?DoCode , ");
			strSql.Append(" DoesType = ?DoesType , ");
			strSql.Append(" Style = ?Style , ");
			strSql.Append(" UseMonth = ?UseMonth , ");
			strSql.Append(" IsImport = ?IsImport , ");
			strSql.Append(" Factory = ?Factory , ");
			strSql.Append(" FactoryAddr = ?FactoryAddr , ");
			strSql.Append(" MftDateAccuracy = ?MftDateAccuracy , ");
			strSql.Append(" GoodStdCode = ?GoodStdCode , ");
			strSql.Append(" ValidPeriodAccuracy = ?ValidPeriodAccuracy , ");
			strSql.Append(" DrugType = ?DrugType , ");
			strSql.Append(" ApvNo = ?ApvNo , ");
			strSql.Append(" StmType = ?StmType , ");
			strSql.Append(" Category = ?Category , ");
			strSql.Append(" IsCanRetail = ?IsCanRetail , ");
			strSql.Append(" NewPurcPrice = ?NewPurcPrice , ");
			strSql.Append(" NewRetailPurcPrice = ?NewRetailPurcPrice , ");
			strSql.Append(" SalePrice = ?SalePrice , ");
			strSql.Append(" Unit = ?Unit , ");
			strSql.Append(" GbCode = ?GbCode , ");
			strSql.Append(" RetailUnit = ?RetailUnit , ");
			strSql.Append(" RetailRate = ?RetailRate , ");
			strSql.Append(" RetailPrice = ?RetailPrice , ");
			strSql.Append(" MinSalePrice = ?MinSalePrice , ");
			strSql.Append(" StkQty = ?StkQty , ");
			strSql.Append(" RetailStkQty = ?RetailStkQty , ");
			strSql.Append(" MemberPrice = ?MemberPrice , ");
			strSql.Append(" OPrice = ?OPrice , ");
			strSql.Append(" SpcPriceFDate = ?SpcPriceFDate , ");
			strSql.Append(" SpcPriceTDate = ?SpcPriceTDate , ");
			strSql.Append(" GoodType = ?GoodType , ");
			strSql.Append(" DaySpcPrice = ?DaySpcPrice , ");
			strSql.Append(" DaySpcLmtQty = ?DaySpcLmtQty , ");
			strSql.Append(" TimeSpcStart = ?TimeSpcStart , ");
			strSql.Append(" TimeSpcEnd = ?TimeSpcEnd , ");
			strSql.Append(" TimePrice = ?TimePrice , ");
			strSql.Append(" TimeSpcLmtQty = ?TimeSpcLmtQty , ");
			strSql.Append(" PurcPeriod = ?PurcPeriod , ");
			strSql.Append(" MinPurcQty = ?MinPurcQty , ");
			strSql.Append(" MaxStcQty = ?MaxStcQty , ");
			strSql.Append(" MinStcQty = ?MinStcQty , ");
			strSql.Append(" BType = ?BType , ");
			strSql.Append(" StkNo = ?StkNo , ");
			strSql.Append(" ShelfNo = ?ShelfNo , ");
			strSql.Append(" LmtPurcQty = ?LmtPurcQty , ");
			strSql.Append(" GradeRate = ?GradeRate , ");
			strSql.Append(" CommMethod = ?CommMethod , ");
			strSql.Append(" CommQty = ?CommQty , ");
			strSql.Append(" IsFavourable = ?IsFavourable , ");
			strSql.Append(" RcpDrgType = ?RcpDrgType , ");
			strSql.Append(" SBNo = ?SBNo , ");
			strSql.Append(" MiType = ?MiType , ");
			strSql.Append(" YBDrgType = ?YBDrgType , ");
			strSql.Append(" RegNo = ?RegNo , ");
			strSql.Append(" PrdctionLcsNo = ?PrdctionLcsNo , ");
			strSql.Append(" RegMarks = ?RegMarks , ");
			strSql.Append(" ChkRpt = ?ChkRpt , ");
			strSql.Append(" InPart = ?InPart , ");
			strSql.Append(" StorageCdtion = ?StorageCdtion , ");
			strSql.Append(" IsChinaReame = ?IsChinaReame , ");
			strSql.Append(" IsFirstApvTable = ?IsFirstApvTable , ");
			strSql.Append(" RxType = ?RxType , ");
			strSql.Append(" SubType = ?SubType , ");
			strSql.Append(" CuringWay = ?CuringWay , ");
			strSql.Append(" State = ?State , ");
            strSql.Append(" MaintanceFlag=?MaintanceFlag,");
			strSql.Append(" GoodBarCode = ?GoodBarCode , ");
			strSql.Append(" GoodName = ?GoodName , ");
			strSql.Append(" MinUnit = ?MinUnit , ");
			strSql.Append(" MinUnitCount = ?MinUnitCount , ");
			strSql.Append(" ConvertRate = ?ConvertRate , ");
			strSql.Append(" AddType = ?AddType ,");
            strSql.Append(" FactoryDoCode=?FactoryDoCode ,");
            strSql.Append(" BaseStyle=?BaseStyle, ");  
            strSql.Append(" MonType=?MonType ,"); 
			strSql.Append(" CreateTime = ?CreateTime , ");
			strSql.Append(" EditUserID = ?EditUserID , ");
			strSql.Append(" EditUserName = ?EditUserName , ");
			// EditTime is the last assignment and carries no trailing comma. A column added after
			// it needs a comma added here, or the statement will not parse.
			strSql.Append(" EditTime = ?EditTime  ");
			strSql.Append(" where GoodCode=?GoodCode  ");
			// Parameters use named ?Name markers, so they pair with the SET list by name rather
			// than by position. Every marker used above needs a parameter of the same name in this
			// array.
			DbParameter[] parameter = new DbParameter[]{ 
				DBFactory.CreateParameter("?GoodCode", DbType.String,model.GoodCode),
				DBFactory.CreateParameter("?ProductName", DbType.String, 50, model.ProductName),
				DBFactory.CreateParameter("?DoCode", DbType.String, 15, model.DoCode),
				DBFactory.CreateParameter("?DoesType", DbType.String, 10, model.DoesType),
				DBFactory.CreateParameter("?Style", DbType.String, 10, model.Style),
				DBFactory.CreateParameter("?UseMonth", DbType.Int32,model.UseMonth),
				DBFactory.CreateParameter("?IsImport", DbType.Boolean,model.IsImport),
				DBFactory.CreateParameter("?Factory", DbType.String, 50, model.Factory),
				DBFactory.CreateParameter("?FactoryAddr", DbType.String, 50, model.FactoryAddr),
				DBFactory.CreateParameter("?MftDateAccuracy", DbType.Int32,model.MftDateAccuracy),
				DBFactory.CreateParameter("?GoodStdCode", DbType.String, 50, model.GoodStdCode),
				DBFactory.CreateParameter("?ValidPeriodAccuracy", DbType.Int32,model.ValidPeriodAccuracy),
				DBFactory.CreateParameter("?DrugType", DbType.Int32,model.DrugType),
				DBFactory.CreateParameter("?ApvNo", DbType.String, 50, model.ApvNo),
				DBFactory.CreateParameter("?StmType", DbType.Boolean,model.StmType),
				DBFactory.CreateParameter("?Category", DbType.String, 20, model.Category),
				DBFactory.CreateParameter("?IsCanRetail", DbType.Boolean,model.IsCanRetail),
				DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal,model.NewPurcPrice),
				DBFactory.CreateParameter("?NewRetailPurcPrice", DbType.Decimal,model.NewRetailPurcPrice),
				DBFactory.CreateParameter("?SalePrice", DbType.Decimal,model.SalePrice),
				DBFactory.CreateParameter("?Unit", DbType.String,model.Unit),
				DBFactory.CreateParameter("?GbCode", DbType.String, 50, model.GbCode),
				DBFactory.CreateParameter("?RetailUnit", DbType.String,model.RetailUnit),
				DBFactory.CreateParameter("?RetailRate", DbType.Int32,model.RetailRate),
				DBFactory.CreateParameter("?RetailPrice", DbType.Decimal,model.RetailPrice),
				DBFactory.CreateParameter("?MinSalePrice", DbType.Decimal,model.MinSalePrice),
				DBFactory.CreateParameter("?StkQty", DbType.Int32,model.StkQty),
				DBFactory.CreateParameter("?RetailStkQty", DbType.Int32,model.RetailStkQty),
				DBFactory.CreateParameter("?MemberPrice", DbType.Decimal,model.MemberPrice),
				DBFactory.CreateParameter("?OPrice", DbType.Decimal,model.OPrice),
				DBFactory.CreateParameter("?SpcPriceFDate", DbType.DateTime,model.SpcPriceFDate),
				DBFactory.CreateParameter("?SpcPriceTDate", DbType.DateTime,model.SpcPriceTDate),
				DBFactory.CreateParameter("?GoodType", DbType.Int32,model.GoodType),
				DBFactory.CreateParameter("?DaySpcPrice", DbType.Decimal,model.DaySpcPrice),
				DBFactory.CreateParameter("?DaySpcLmtQty", DbType.Int32,model.DaySpcLmtQty),
				DBFactory.CreateParameter("?TimeSpcStart", DbType.String,model.TimeSpcStart),
				DBFactory.CreateParameter("?TimeSpcEnd", DbType.String,model.TimeSpcEnd),
				DBFactory.CreateParameter("?TimePrice", DbType.Decimal,model.TimePrice),
				DBFactory.CreateParameter("?TimeSpcLmtQty", DbType.Int32,model.TimeSpcLmtQty),
				DBFactory.CreateParameter("?PurcPeriod", DbType.Int32,model.PurcPeriod),
				DBFactory.CreateParameter("?MinPurcQty", DbType.Int32,model.MinPurcQty),
				DBFactory.CreateParameter("?MaxStcQty", DbType.Int32,model.MaxStcQty),
				DBFactory.CreateParameter("?MinStcQty", DbType.Int32,model.MinStkQty),
				DBFactory.CreateParameter("?BType", DbType.String, 10, model.BType),
				DBFactory.CreateParameter("?StkNo", DbType.String,model.StkNo),
				DBFactory.CreateParameter("?ShelfNo", DbType.String,model.ShelfNo),
				DBFactory.CreateParameter("?LmtPurcQty", DbType.Int32,model.LmtPurcQty),
				DBFactory.CreateParameter("?GradeRate", DbType.Decimal,model.GradeRate),
				DBFactory.CreateParameter("?CommMethod", DbType.Int32,model.CommMethod),
				DBFactory.CreateParameter("?CommQty", DbType.Decimal,model.CommQty),
				DBFactory.CreateParameter("?IsFavourable", DbType.Boolean,model.IsFavourable),
				DBFactory.CreateParameter("?RcpDrgType", DbType.Int32,model.RcpDrgType),
				DBFactory.CreateParameter("?SBNo", DbType.String, 20, model.SBNo),
				DBFactory.CreateParameter("?MiType", DbType.String, 10, model.MiType),
				DBFactory.CreateParameter("?YBDrgType", DbType.Int32,model.YBDrgType),
				DBFactory.CreateParameter("?RegNo", DbType.String, 20, model.RegNo),
				DBFactory.CreateParameter("?PrdctionLcsNo", DbType.String, 20, model.PrdctionLcsNo),
				DBFactory.CreateParameter("?RegMarks", DbType.String, 30, model.RegMarks),
				DBFactory.CreateParameter("?ChkRpt", DbType.String, 50, model.ChkRpt),
				DBFactory.CreateParameter("?InPart", DbType.String, 100, model.InPart),
				DBFactory.CreateParameter("?StorageCdtion", DbType.Int32,model.StorageCdtion),
				DBFactory.CreateParameter("?IsChinaReame", DbType.Boolean,model.IsChinaReame),
				DBFactory.CreateParameter("?IsFirstApvTable", DbType.Boolean,model.IsFirstApvTable),
				DBFactory.CreateParameter("?RxType", DbType.String, 10, model.RxType),
				DBFactory.CreateParameter("?SubType", DbType.String, 10, model.SubType),
				DBFactory.CreateParameter("?CuringWay", DbType.Int32,model.CuringWay),
				DBFactory.CreateParameter("?State", DbType.Int32,model.State),
                DBFactory.CreateParameter("?MaintanceFlag", DbType.Int32,model.MaintanceFlag),
				DBFactory.CreateParameter("?GoodBarCode", DbType.String, 50, model.GoodBarCode),
				DBFactory.CreateParameter("?GoodName", DbType.String, 50, model.GoodName),
				DBFactory.CreateParameter("?MinUnit", DbType.String, 50, model.MinUnit),
				DBFactory.CreateParameter("?MinUnitCount", DbType.Int32,model.MinUnitCount),
				DBFactory.CreateParameter("?ConvertRate", DbType.Int32,model.ConvertRate),
				DBFactory.CreateParameter("?AddType", DbType.Int32,model.AddType),
                DBFactory.CreateParameter("?FactoryDoCode", DbType.String, 32,model.FactoryDoCode),
                DBFactory.CreateParameter("?BaseStyle", DbType.String, 10,model.BaseStyle),
                DBFactory.CreateParameter("?MonType", DbType.String, 24,model.MonType),
				DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
				DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
				DBFactory.CreateParameter("?EditUserName", DbType.String, 255, model.EditUserName),
				DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime)};
			// The method returns true only when at least one row was affected. A model whose
			// GoodCode matches no stored row therefore gives false rather than an exception.
			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameter);
			return rows > 0;
		}
		/// <summary>
		/// 获取JXC_Good_BaseInfo列表
		/// </summary>
		/// <param name="query" type="string">查询条件</param>
		/// <param name="order" type="string">排序</param>
		/// <returns>实体列表</returns>
		public List<JXC_Good_BaseInfo> GetList(string query, string order)
		{
			// Only the columns named here are selected. Any entity property outside this list
			// cannot be filled from the database by ReaderToList.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style,  UseMonth, IsImport, Factory, FactoryAddr, MftDateAccuracy,");
			strSql.Append("GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice, NewRetailPurcPrice,");
			strSql.Append("SalePrice, Unit, GbCode, RetailUnit, RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty, MemberPrice, OPrice,");
			strSql.Append("SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
			strSql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable,");
			strSql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable,");
			strSql.Append("RxType, SubType, CuringWay, State,MaintanceFlag, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType ,FactoryDoCode,");
            // BaseStyle and MonType are added as separate fragments. Each fragment must keep its
            // separating comma or space, which the leading commas here provide, or the column
            // names run together.
            strSql.Append("BaseStyle");
            strSql.Append(",MonType ");
			strSql.Append(",CreateTime, EditUserID, EditUserName, EditTime");
			// Rows with state -1 are always excluded. The optional query and order text are
			// appended after this fixed filter, so a caller's condition can only narrow the result
			// further.
			strSql.Append("  from JXC_Good_BaseInfo where state!=-1 ");
			// query is raw SQL joined with "and". Null, empty or whitespace-only input adds no
			// filter. Values inside it are not parameterised, so callers escape them first, as
			// GetDupRegValidInfo does with SqlEscape.
			if(query != null  && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" and "+ query);
			}
			if(order != null  && !string.IsNullOrEmpty(order.Trim()))
			{
				// order is raw SQL placed after "order by", for example "GoodCode desc". Null or
				// whitespace leaves the database's own row order.
				strSql.Append(" order by "+ order);
			}
			// Each result row becomes one JXC_Good_BaseInfo. No matching rows gives an empty list.
			return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text);
		}

		/// <summary>
		/// 获取JXC_Good_BaseInfo分页
		/// </summary>
		/// <param name="query" type="string">查询条件</param>
		/// <param name="pageIndex" type="int">第几页</param>
		/// <param name="pageSize" type="int">页数</param>
		/// <param name="order" type="string">排序</param>
		/// <returns>实体列表</returns>
		public List<JXC_Good_BaseInfo> GetList(string query, int pageIndex, int pageSize, string order)
		{
			// Uses the same projection, the same state filter and the same query and order rules
			// as the unpaged GetList. The only difference is the paging clause appended at the
			// end.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style,  UseMonth, IsImport, Factory, FactoryAddr, MftDateAccuracy,");
			strSql.Append("GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice, NewRetailPurcPrice,");
			strSql.Append("SalePrice, Unit, GbCode, RetailUnit, RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty, MemberPrice, OPrice,");
			strSql.Append("SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
			strSql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable,");
			strSql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable,");
			strSql.Append("RxType, SubType, CuringWay, State,MaintanceFlag, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType ,FactoryDoCode,");
            strSql.Append("BaseStyle ");
            strSql.Append(",MonType");
			strSql.Append(",CreateTime, EditUserID, EditUserName, EditTime");
			strSql.Append("  from JXC_Good_BaseInfo where state!=-1");
			if(query != null  && !string.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" and "+ query);
			}
			if(order != null  && !string.IsNullOrEmpty(order.Trim()))
			{
				strSql.Append(" order by "+ order);
			}
            // The ExcuteDataSql.DataPage clause is appended after any order by, so pages are cut
            // from the sorted result. Without an order, the contents of a page follow whatever
            // order the database returns.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
			return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text);
		}

        /// <summary>
        /// 获取新增的最大编码
        /// </summary>
        /// <param name="GoodType">类型</param>
        /// <returns>新的编码</returns>
        public string GetMaxGoodCode( int GoodType )
        {
            //获取新编码
            string strSql = "SELECT MAX( CAST(goodcode AS SIGNED)) AS GOODCODE from JXC_Good_BaseInfo";
            // Codes are cast to signed integers before MAX, so numeric order decides the maximum,
            // not text order. As text, 99999 would rank above 100000; as numbers, 100000 wins.
            object objCode = DBHelper.ExecuteScalar(strSql, CommandType.Text);
            // An empty table makes MAX return NULL, which arrives as DBNull.Value. The method then
            // returns "000000", the text "0" padded with zeros to six characters.
            if (objCode == DBNull.Value)
            {
                return Convert.ToInt32("0").ToString().PadRight(6, '0');
            }
            // The next code is one above the current maximum. DataTypeConvert.string_to_int first
            // turns the scalar's text into an int.
            int curVal = DataTypeConvert.string_to_int(objCode.ToString()) + 1;
            String newGoodCode = string.Empty;
            // The branch picks the width that PadRight fills to. For a six-digit value nothing is
            // added. Example: a maximum of 123456 gives curVal 123457 and the code "123457".
            if (curVal < 999999)
            {
                newGoodCode = curVal.ToString().PadRight(6, '0');
            }
            else if (curVal < 9999999)
            {
                newGoodCode = curVal.ToString().PadRight(7, '0');
            }
            else if (curVal < 99999999)
            {
                newGoodCode = curVal.ToString().PadRight(8, '0');
            }
            else
            {
                // Once the next value reaches 99999999, "-2" is returned instead of a code.
                // Callers that pass the result to Convert.ToInt32, as the import methods do,
                // receive -2 as their starting code.
                return "-2";
            }
            return newGoodCode;
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		/// <param name="model" type="Evsatra.Busi.Entity.JXC_Good_BaseInfo">数据实体</param>
		/// <returns>是否成功</returns>
		public bool Add(JXC_Good_BaseInfo model)
		{
			// Inserts every column from model, including GoodCode. No code is generated here; the
			// caller supplies it, for example from GetMaxGoodCode.
			StringBuilder strSql=new StringBuilder();
			// INSERT with a VALUES list is positional. The column list here and the marker list
			// after "values (" must stay in the same order. The parameter array below pairs with
			// the markers by name.
			strSql.Append("insert into JXC_Good_BaseInfo(");
			strSql.Append("GoodCode,ProductName,DoCode,DoesType,Style,UseMonth,IsImport,Factory,FactoryAddr,MftDateAccuracy,");
			strSql.Append("GoodStdCode,ValidPeriodAccuracy,DrugType,ApvNo,StmType,Category,IsCanRetail,NewPurcPrice,NewRetailPurcPrice,");
			strSql.Append("SalePrice,Unit,GbCode,RetailUnit,RetailRate,RetailPrice,MinSalePrice,StkQty,RetailStkQty,MemberPrice,OPrice,");
			strSql.Append("SpcPriceFDate,SpcPriceTDate,GoodType,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,TimePrice,TimeSpcLmtQty,");
			strSql.Append("PurcPeriod,MinPurcQty,MaxStcQty,MinStcQty,BType,StkNo,ShelfNo,LmtPurcQty,GradeRate,CommMethod,CommQty,IsFavourable,");
			strSql.Append("RcpDrgType,SBNo,MiType,YBDrgType,RegNo,PrdctionLcsNo,RegMarks,ChkRpt,InPart,StorageCdtion,IsChinaReame,IsFirstApvTable,");
			strSql.Append("RxType,SubType,CuringWay,State,MaintanceFlag,GoodBarCode,GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,");
            strSql.Append("BaseStyle");
            strSql.Append(",MonType");
			strSql.Append(", CreateTime, EditUserID, EditUserName, EditTime");
			strSql.Append(") values (");
			strSql.Append("?GoodCode,?ProductName,?DoCode,?DoesType,?Style,?UseMonth,?IsImport,?Factory,?FactoryAddr,?MftDateAccuracy,");
			strSql.Append("?GoodStdCode,?ValidPeriodAccuracy,?DrugType,?ApvNo,?StmType,?Category,?IsCanRetail,?NewPurcPrice,?NewRetailPurcPrice,");
			strSql.Append("?SalePrice,?Unit,?GbCode,?RetailUnit,?RetailRate,?RetailPrice,?MinSalePrice,?StkQty,?RetailStkQty,?MemberPrice,?OPrice,");
			strSql.Append("?SpcPriceFDate,?SpcPriceTDate,?GoodType,?DaySpcPrice,?DaySpcLmtQty,?TimeSpcStart,?TimeSpcEnd,?TimePrice,?TimeSpcLmtQty,");
			strSql.Append("?PurcPeriod,?MinPurcQty,?MaxStcQty,?MinStcQty,?BType,?StkNo,?ShelfNo,?LmtPurcQty,?GradeRate,?CommMethod,?CommQty,?IsFavourable,");
			strSql.Append("?RcpDrgType,?SBNo,?MiType,?YBDrgType,?RegNo,?PrdctionLcsNo,?RegMarks,?ChkRpt,?InPart,?StorageCdtion,?IsChinaReame,?IsFirstApvTable,");
			strSql.Append("?RxType,?SubType,?CuringWay,?State,?MaintanceFlag,?GoodBarCode,?GoodName,?MinUnit,?MinUnitCount,?ConvertRate,?AddType,?FactoryDoCode,");
            strSql.Append("?BaseStyle");
            strSql.Append(",?MonType");
			strSql.Append(",?CreateTime,?EditUserID,?EditUserName,?EditTime");
			strSql.Append(") ");
			DbParameter[] parameter = new DbParameter[]{ 
				DBFactory.CreateParameter("?GoodCode", DbType.String,model.GoodCode),
				DBFactory.CreateParameter("?ProductName", DbType.String, 50, model.ProductName),
				DBFactory.CreateParameter("?DoCode", DbType.String, 15, model.DoCode),
				DBFactory.CreateParameter("?DoesType", DbType.String, 10, model.DoesType),
				DBFactory.CreateParameter("?Style", DbType.String, 10, model.Style),
				DBFactory.CreateParameter("?UseMonth", DbType.Int32,model.UseMonth),
				DBFactory.CreateParameter("?IsImport", DbType.Boolean,model.IsImport),
				DBFactory.CreateParameter("?Factory", DbType.String, 50, model.Factory),
				DBFactory.CreateParameter("?FactoryAddr", DbType.String, 50, model.FactoryAddr),
				DBFactory.CreateParameter("?MftDateAccuracy", DbType.Int32,model.MftDateAccuracy),
				DBFactory.CreateParameter("?GoodStdCode", DbType.String, 50, model.GoodStdCode),
				DBFactory.CreateParameter("?ValidPeriodAccuracy", DbType.Int32,model.ValidPeriodAccuracy),
				DBFactory.CreateParameter("?DrugType", DbType.Int32,model.DrugType),
				DBFactory.CreateParameter("?ApvNo", DbType.String, 50, model.ApvNo),
				DBFactory.CreateParameter("?StmType", DbType.Boolean,model.StmType),
				DBFactory.CreateParameter("?Category", DbType.String, 20, model.Category),
				DBFactory.CreateParameter("?IsCanRetail", DbType.Boolean,model.IsCanRetail),
				DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal,model.NewPurcPrice),
				DBFactory.CreateParameter("?NewRetailPurcPrice", DbType.Decimal,model.NewRetailPurcPrice),
				DBFactory.CreateParameter("?SalePrice", DbType.Decimal,model.SalePrice),
				DBFactory.CreateParameter("?Unit", DbType.String,model.Unit),
				DBFactory.CreateParameter("?GbCode", DbType.String, 50, model.GbCode),
				DBFactory.CreateParameter("?RetailUnit", DbType.String,model.RetailUnit),
				DBFactory.CreateParameter("?RetailRate", DbType.Int32,model.RetailRate),
				DBFactory.CreateParameter("?RetailPrice", DbType.Decimal,model.RetailPrice),
				DBFactory.CreateParameter("?MinSalePrice", DbType.Decimal,model.MinSalePrice),
				DBFactory.CreateParameter("?StkQty", DbType.Int32,model.StkQty),
				DBFactory.CreateParameter("?RetailStkQty", DbType.Int32,model.RetailStkQty),
				DBFactory.CreateParameter("?MemberPrice", DbType.Decimal,model.MemberPrice),
				DBFactory.CreateParameter("?OPrice", DbType.Decimal,model.OPrice),
				DBFactory.CreateParameter("?SpcPriceFDate", DbType.DateTime,model.SpcPriceFDate),
				DBFactory.CreateParameter("?SpcPriceTDate", DbType.DateTime,model.SpcPriceTDate),
				DBFactory.CreateParameter("?GoodType", DbType.Int32,model.GoodType),
				DBFactory.CreateParameter("?DaySpcPrice", DbType.Decimal,model.DaySpcPrice),
				DBFactory.CreateParameter("?DaySpcLmtQty", DbType.Int32,model.DaySpcLmtQty),
				DBFactory.CreateParameter("?TimeSpcStart", DbType.String,model.TimeSpcStart),
				DBFactory.CreateParameter("?TimeSpcEnd", DbType.String,model.TimeSpcEnd),
				DBFactory.CreateParameter("?TimePrice", DbType.Decimal,model.TimePrice),
				DBFactory.CreateParameter("?TimeSpcLmtQty", DbType.Int32,model.TimeSpcLmtQty),
				DBFactory.CreateParameter("?PurcPeriod", DbType.Int32,model.PurcPeriod),
				DBFactory.CreateParameter("?MinPurcQty", DbType.Int32,model.MinPurcQty),
				DBFactory.CreateParameter("?MaxStcQty", DbType.Int32,model.MaxStcQty),
				DBFactory.CreateParameter("?MinStcQty", DbType.Int32,model.MinStkQty),
				DBFactory.CreateParameter("?BType", DbType.String, 10, model.BType),
				DBFactory.CreateParameter("?StkNo", DbType.String,model.StkNo),
				DBFactory.CreateParameter("?ShelfNo", DbType.String,model.ShelfNo),
				DBFactory.CreateParameter("?LmtPurcQty", DbType.Int32,model.LmtPurcQty),
				DBFactory.CreateParameter("?GradeRate", DbType.Decimal,model.GradeRate),
				DBFactory.CreateParameter("?CommMethod", DbType.Int32,model.CommMethod),
				DBFactory.CreateParameter("?CommQty", DbType.Decimal,model.CommQty),
				DBFactory.CreateParameter("?IsFavourable", DbType.Boolean,model.IsFavourable),
				DBFactory.CreateParameter("?RcpDrgType", DbType.Int32,model.RcpDrgType),
				DBFactory.CreateParameter("?SBNo", DbType.String, 20, model.SBNo),
				DBFactory.CreateParameter("?MiType", DbType.String, 10, model.MiType),
				DBFactory.CreateParameter("?YBDrgType", DbType.Int32,model.YBDrgType),
				DBFactory.CreateParameter("?RegNo", DbType.String, 20, model.RegNo),
				DBFactory.CreateParameter("?PrdctionLcsNo", DbType.String, 20, model.PrdctionLcsNo),
				DBFactory.CreateParameter("?RegMarks", DbType.String, 30, model.RegMarks),
				DBFactory.CreateParameter("?ChkRpt", DbType.String, 50, model.ChkRpt),
				DBFactory.CreateParameter("?InPart", DbType.String, 100, model.InPart),
				DBFactory.CreateParameter("?StorageCdtion", DbType.Int32,model.StorageCdtion),
				DBFactory.CreateParameter("?IsChinaReame", DbType.Boolean,model.IsChinaReame),
				DBFactory.CreateParameter("?IsFirstApvTable", DbType.Boolean,model.IsFirstApvTable),
				DBFactory.CreateParameter("?RxType", DbType.String, 10, model.RxType),
				DBFactory.CreateParameter("?SubType", DbType.String, 10, model.SubType),
				DBFactory.CreateParameter("?CuringWay", DbType.Int32,model.CuringWay),
				DBFactory.CreateParameter("?State", DbType.Int32,model.State),
				DBFactory.CreateParameter("?MaintanceFlag", DbType.Int32,model.MaintanceFlag),
				DBFactory.CreateParameter("?GoodBarCode", DbType.String, 50, model.GoodBarCode),
				DBFactory.CreateParameter("?GoodName", DbType.String, 50, model.GoodName),
				DBFactory.CreateParameter("?MinUnit", DbType.String, 50, model.MinUnit),
				DBFactory.CreateParameter("?MinUnitCount", DbType.Int32,model.MinUnitCount),
				DBFactory.CreateParameter("?ConvertRate", DbType.Int32,model.ConvertRate),
				DBFactory.CreateParameter("?AddType", DbType.Int32,model.AddType),
                DBFactory.CreateParameter("?FactoryDoCode", DbType.String, 32,model.FactoryDoCode),
                DBFactory.CreateParameter("?BaseStyle", DbType.String, 10,model.BaseStyle),
                DBFactory.CreateParameter("?MonType", DbType.String, 24,model.MonType),
				DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
				DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
				DBFactory.CreateParameter("?EditUserName", DbType.String, 255, model.EditUserName),
				DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime)};
			// Returns true when the insert affected a row.
			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameter);
			return rows > 0;
		}

        /// <summary>
        /// 获取批准文号、规格、单位、转化率、名称、产地重复的货品  
        /// </summary>
        /// <param name="GoodCode">货品ID</param>
        /// <returns>重复信息集合</returns>
        public ArrayList GetDupRegValidInfo(string GoodCode)
        {
            ArrayList arrInfoDup = new ArrayList();
            List<JXC_Good_BaseInfo> listGood = new List<JXC_Good_BaseInfo>();
            // The good whose code is passed is excluded, so its own values never count as a
            // duplicate of itself. The code is run through SqlEscape because it is spliced into
            // the query text.
            listGood = this.GetList(string.Format(" GoodCode!='{0}'", SqlEscape(GoodCode)), null);
            foreach (JXC_Good_BaseInfo model in listGood)
            {
                // Only states 0 and 1 take part in the comparison. GetList has already dropped -1,
                // and goods in any other state are ignored here.
                if (model.State==0 || model.State==1)
                {
                    // A key is built only when all six parts are present and ConvertRate is not
                    // negative. A good missing any part never appears in the result.
                    if (!string.IsNullOrEmpty(model.ApvNo) && !string.IsNullOrEmpty(model.BaseStyle) && !string.IsNullOrEmpty(model.Unit) && model.ConvertRate >= 0 && !string.IsNullOrEmpty(model.ProductName) && !string.IsNullOrEmpty(model.Factory))
                    {
                        // The key is the plain concatenation of ApvNo, BaseStyle, Unit,
                        // ConvertRate, ProductName and Factory, in that order and with no
                        // separator. Example: ApvNo "X1", BaseStyle "10mg", Unit "盒", rate 24
                        // gives "X110mg盒24" followed by the name and factory. A caller testing
                        // membership must build its own key in the same order.
                        arrInfoDup.Add(model.ApvNo + model.BaseStyle + model.Unit + model.ConvertRate + model.ProductName + model.Factory);
                    }
                }
            }
            // The list holds one string per qualifying good. Two goods with identical attributes
            // produce two equal entries.
            return arrInfoDup;
        }
        /// <summary>
        /// 获取货品编码重复的货品
        /// </summary>
        /// <returns>重复信息集合</returns>
        public ArrayList GetDupStdValidInfo()
        {
            ArrayList arrInfoDup = new ArrayList();
            List<JXC_Good_BaseInfo> listGoodEx = new List<JXC_Good_BaseInfo>();
            // No good is excluded and no state filter is applied beyond GetList's -1 rule. The
            // codes of every non-deleted good are collected, including that of any good the caller
            // is currently editing.
            listGoodEx = this.GetList(null, null);
            foreach (JXC_Good_BaseInfo model in listGoodEx)
            {
                if (!string.IsNullOrEmpty(model.GoodStdCode))
                {
                    // Empty or null GoodStdCode values are skipped. A code shared by several goods
                    // appears once per good.
                    arrInfoDup.Add(model.GoodStdCode);
                }
            }

            return arrInfoDup;
        }


		#endregion  成员方法

        /// <summary>
        /// 获取货品表数量
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>数量</returns>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) counts non-deleted goods, using the same state -1 exclusion as GetList.
            strSql.Append("select count(1) from JXC_Good_BaseInfo ");
            strSql.Append(" where state!=-1");
            if (!string.IsNullOrEmpty(query))
            {
                // query is appended with "and" as raw SQL, so any values inside it must already be
                // escaped.
                strSql.Append(" and " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // COUNT always yields a number, so no matching rows gives 0 rather than a null result.
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Reads one staging row by its original import code GoodCode, not by NewGoodCode, through
        /// a bound parameter. All columns are selected so that JXC_Good_BaseInfoTempEx can take
        /// whichever ones it maps.
        /// </summary>
        public JXC_Good_BaseInfoTempEx GetTempModel(string GoodCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append("  from JXC_Good_BaseInfoTemp ");
            strSql.Append(" where GoodCode=?GoodCode ");
            DbParameter[] parameter = new DbParameter[]{ 
				DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode)
			};
            return DBHelper.ReaderToModel<JXC_Good_BaseInfoTempEx>(strSql.ToString().Trim(), CommandType.Text, parameter);
        }

        /// <summary>
        /// 获取未处理的货品
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        public int GetTempCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts only staging rows not yet promoted. A row drops out once a live good exists
            // with its NewGoodCode. Rows whose NewGoodCode is null are always counted, because
            // equality with NULL never matches inside NOT EXISTS.
            strSql.Append("select count(1) from JXC_Good_BaseInfoTemp where not exists(select b.GoodCode  from JXC_Good_BaseInfo b where b.GoodCode=JXC_Good_BaseInfoTemp.NewGoodCode) ");
            if (!string.IsNullOrEmpty(query))
            {
                // The caller's condition is appended with "and" after the not-promoted filter, so
                // it can only narrow that set.
                strSql.Append(" and " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取临时货品列表
        /// </summary>
        /// <param name="query" type="string">查询条件</param>
        /// <param name="order" type="string">排序</param>
        /// <returns>实体列表</returns>
        public List<JXC_Good_BaseInfoTempEx> GetListTemp(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Uses the same not-promoted filter as GetTempCount, so a list and its count agree for
            // the same query.
            strSql.Append("select * from JXC_Good_BaseInfoTemp where not exists(select b.GoodCode  from JXC_Good_BaseInfo b where b.GoodCode=JXC_Good_BaseInfoTemp.NewGoodCode) ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_BaseInfoTempEx>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取临时货品分页
        /// </summary>
        /// <param name="query" type="string">查询条件</param>
        /// <param name="pageIndex" type="int">第几页</param>
        /// <param name="pageSize" type="int">页数</param>
        /// <param name="order" type="string">排序</param>
        /// <returns>实体列表</returns>
        public List<JXC_Good_BaseInfoTempEx> GetListTemp(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // The paged form of the staging list. The DataPage clause goes after any order by, so
            // pages follow the sorted order.
            strSql.Append("select * from JXC_Good_BaseInfoTemp where not exists(select b.GoodCode  from JXC_Good_BaseInfo b where b.GoodCode=JXC_Good_BaseInfoTemp.NewGoodCode) ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Good_BaseInfoTempEx>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取临时货品列表 临时货品中存在的才会显示出来
        /// </summary>
        /// <param name="query" type="string">查询条件</param>
        /// <returns>实体列表</returns>
        public List<JXC_Good_BaseInfoTempEx> GetListTemp(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // The same filter with no ordering. GetGoodStr and getGoodBarStr pass their conditions
            // through the two-argument overload instead.
            strSql.Append("select * from JXC_Good_BaseInfoTemp where not exists(select b.GoodCode  from JXC_Good_BaseInfo b where b.GoodCode=JXC_Good_BaseInfoTemp.NewGoodCode) ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            return DBHelper.ReaderToList<JXC_Good_BaseInfoTempEx>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 导入货品档案信息 临时表
        /// </summary>
        /// <param name="dtGood">货品表</param>
        /// <param name="dtBatch">批次表</param>
        /// <param name="errDtGood">出错信息</param>
        /// <param name="errDtBatch">出错信息</param>
        /// <returns>bool</returns>
        public bool ImportGoodInfoTemp(DataTable dtGood,DataTable dtBatch,DataTable errDtGood,DataTable errDtBatch,bool isDefault,out int goodCount,out int batchCount )
        {
            //去除重复数行
            CommonUtil.GetDistinctColumnTable(dtGood, "货品编码", new string[] { "批准文号", "通用名称", "生产商", "规格", "单位" });
            // The counters count statements queued, not rows written. goodCount rises once per
            // good insert and batchCount once per accepted batch row. Both are set even if the
            // final transaction fails.
            goodCount = 0;
            batchCount = 0;
            // Every statement is collected first and handed to DBHelper.ExecuteNonQueryTran in one
            // call at the end. Nothing reaches the database until every sheet row has been
            // examined, and the order of this list is the order the statements run.
            List<string> sqlList = new List<string>();
            // The staging batch table is emptied first, so the batch update and insert pairs below
            // only accumulate rows from this import. The staging goods table is not emptied, so a
            // good already staged under the same key reaches the ON DUPLICATE KEY clause below.
            sqlList.Add("TRUNCATE TABLE JXC_Good_BatchTemp;");

            // Each good row either yields one insert statement or is copied into errDtGood. A row
            // with an empty 货品编码 produces nothing and goes to neither.
            foreach (DataRow row in dtGood.Rows)
            {
                StringBuilder good = new StringBuilder();
                if (!string.IsNullOrEmpty(row["货品编码"].ToString()))
                {
                    // The column list and VALUES are positional. Each Append below supplies
                    // exactly one column in this order, so a new column needs its value inserted
                    // at the matching position.
                    good.Append(" insert into JXC_Good_BaseInfoTemp(ExpirationDate,StorageTemperature,PrescriptionSort,GoodCode,GoodBarCode,Style,FactoryAddr,StkQty,SalePrice,MemberPrice,");
                    good.Append("StmType,Unit,ShelfNo,DoCode,BType,MiType,SubType,DoesType,MaxStcQty,MinStcQty,Factory,FactoryDoCode,ApvNo,ProductName,");
                    good.Append("NewPurcPrice,YBDrgType,SBNo,Category,RxType,CommQty,RetailUnit,IsCanRetail,RetailPrice,State,DrugType,GoodType,GoodName,MftDateAccuracy,ValidPeriodAccuracy,IsFirstApvTable,HandleType ");
                    // With isDefault, ConvertRate becomes the last column. Further down, the
                    // literal 1 is appended as its value in the same position.
                    if (isDefault)
                    {
                        good.Append(",ConvertRate");
                    }
                    good.Append(")");
                    good.Append(" Values( ");

                    // Optional sheet columns are read only when the table has them. A missing
                    // column becomes an empty string instead of making the row indexer throw.
                    good.Append("'" + SqlEscape(dtGood.Columns.Contains("有效期") ? row["有效期"].ToString() : "") + "',");
                    good.Append("'" + SqlEscape(dtGood.Columns.Contains("储存温度") ? row["储存温度"].ToString() : "") + "',");
                    good.Append("'" + SqlEscape(dtGood.Columns.Contains("处方分类") ? row["处方分类"].ToString() : "") + "',");

                    // 货品编码 is staged unchanged as GoodCode. The live code is assigned later into
                    // NewGoodCode by UpdateGoodTemp or SureGood.
                    good.Append("'" + SqlEscape(row["货品编码"].ToString()) + "',");
                    good.Append("'" + SqlEscape(row["条形码"].ToString()) + "',");
                    // 规格, and later 批准文号 and the dose-form name, pass through CommonUtil.ToDBC
                    // before being written.
                    good.Append("'" + SqlEscape(CommonUtil.ToDBC(row["规格"].ToString())) + "',");
                    good.Append("'" + SqlEscape(row["产地"].ToString()) + "',");
                    // StkQty is staged as 0. Stock quantities come only from batch rows and the
                    // totals recomputed at the end.
                    good.Append("0,");
                    //如果价格小于等于0 那么表示异常 跳出本条记录 进行下一条
                    if (CommonUtil.ConvertToDecimal(row["零售价"]))
                    {
                        // The raw cell text is spliced unquoted as a numeric literal. That happens
                        // only after the CommonUtil.ConvertToDecimal test on the same cell has
                        // passed.
                        good.Append(row["零售价"].ToString() + ",");

                        if (CommonUtil.ConvertToDecimal(row["会员价"]))
                        {
                            good.Append(row["会员价"].ToString() + ",");


                            // 代销 maps to true. Every other value, including 购销 and a blank cell,
                            // maps to false for StmType.
                            string type = row["代／购销"].ToString();
                            if (type == "代销")
                            {
                                good.Append("true,");
                            }
                            else if (type == "购销")
                            {
                                good.Append("false,");
                            }
                            else
                            {
                                good.Append("false,");
                            }

                            good.Append("'" + SqlEscape(row["单位"].ToString()) + "',");
                            good.Append("'" + SqlEscape(dtGood.Columns.Contains("仓位") ? row["仓位"].ToString() : "") + "',");
                            good.Append("'" + SqlEscape(row["快捷码"].ToString()) + "',");
                            good.Append("'" + SqlEscape(dtGood.Columns.Contains("大类") ? row["大类"].ToString() : "") + "',");
                            good.Append("'" + SqlEscape(dtGood.Columns.Contains("中类") ? row["中类"].ToString() : "") + "',");
                            good.Append("'" + SqlEscape(dtGood.Columns.Contains("小类") ? row["小类"].ToString() : "") + "',");
                            // GetDoseType turns the letter code in 剂型 into a dose-form name, and
                            // an unknown letter gives an empty DoesType. This value is passed
                            // through ToDBC but not through SqlEscape.
                            good.Append("'" + CommonUtil.ToDBC(this.GetDoseType(row["剂型"].ToString())) + "',");
                            // 库存上限 fills MaxStcQty and 库存下限 fills MinStcQty. A missing column, or
                            // a value failing ConvertToInt, writes 0. ImportGoodInfo reads the
                            // columns 最大库存 and 最小库存 instead.
                            if (dtGood.Columns.Contains("库存上限"))
                            {
                                if (CommonUtil.ConvertToInt(row["库存上限"]))
                                {
                                    good.Append(row["库存上限"].ToString() + ",");
                                }
                                else
                                {
                                    good.Append("0,");
                                }
                            }
                            else
                            {
                                good.Append("0,");
                            }
                            if (dtGood.Columns.Contains("库存下限"))
                            {
                                if (CommonUtil.ConvertToInt(row["库存下限"]))
                                {
                                    good.Append(row["库存下限"].ToString() + ",");
                                }
                                else
                                {
                                    good.Append("0,");
                                }
                            }
                            else
                            {
                                good.Append("0,");
                            }

                            good.Append("'" + SqlEscape(row["生产商"].ToString()) + "',");
                            // FactoryDoCode is not read from the sheet. It is derived from 生产商 by
                            // ConvertToPy.GetSpellStringLower with true.
                            good.Append("'" + SqlEscape(ConvertToPy.GetSpellStringLower(row["生产商"].ToString(), true)) + "',");
                            good.Append("'" + SqlEscape(CommonUtil.ToDBC(row["批准文号"].ToString())) + "',");
                            good.Append("'" + SqlEscape(row["通用名称"].ToString()) + "',");


                            // 最后进价 is the third required numeric cell after 零售价 and 会员价. Failing
                            // its test sends the row to errDtGood.
                            if (CommonUtil.ConvertToDecimal(row["最后进价"]))
                            {
                                good.Append(row["最后进价"].ToString() + ",");


                                // 社保药类 writes '0' when the column is missing, NULL when the column
                                // exists but the cell is empty, and otherwise the escaped text.
                                // 医保编码 writes NULL only when its column is missing.
                                good.Append((dtGood.Columns.Contains("社保药类") ? (string.IsNullOrEmpty(row["社保药类"].ToString()) ? "null" : "'" + SqlEscape(row["社保药类"].ToString()) + "'") : "'0'") + ",");
                                good.Append((dtGood.Columns.Contains("医保编码") ? "'" + SqlEscape(row["医保编码"].ToString()) + "'" : "null") + ",");

                                // 品类 is written as given when non-empty.
                                if (!string.IsNullOrEmpty(row["品类"].ToString()))
                                {
                                    good.Append("'" + SqlEscape(row["品类"].ToString()) + "',");
                                }
                                else
                                {
                                    // An empty 品类 is set to 0 in the DataRow itself as well as in
                                    // the SQL. If the row is rejected further down, errDtGood
                                    // receives that 0 rather than the blank.
                                    row["品类"] = 0;
                                    good.Append("'" + row["品类"].ToString() + "',");
                                }
                                
                                good.Append("'" + SqlEscape(row["经营范围分类"].ToString()) + "',");

                                // A 提成比例 failing the decimal test writes NULL for CommQty instead
                                // of rejecting the row.
                                if (CommonUtil.ConvertToDecimal(row["提成比例"]))
                                {
                                    good.Append(row["提成比例"].ToString() + ",");

                                }
                                else
                                {
                                    good.Append("null,");
                                }

                                string unit = row["拆零单位"].ToString();

                                // A good counts as not split when 拆零数量 is empty or exactly "1", or
                                // 拆零单位 is empty. It then gets RetailUnit NULL, IsCanRetail false
                                // and RetailPrice 0. Only the text "1" counts, so "1.0" takes the
                                // split branch.
                                if (string.IsNullOrEmpty(row["拆零数量"].ToString()) || row["拆零数量"].ToString().Equals("1") || string.IsNullOrEmpty(unit))
                                {

                                    good.Append("null,");
                                    good.Append("false,");
                                    good.Append("0,");
                                }

                                else
                                {
                                    good.Append("'" + SqlEscape(row["拆零单位"].ToString()) + "',");
                                    good.Append("true,");


                                    // A split good must have a valid 拆零价. Otherwise the whole row
                                    // is rejected, and continue abandons the half-built statement
                                    // before it is queued.
                                    if (!CommonUtil.ConvertToDecimal(row["拆零价"]))
                                    {
                                        errDtGood.Rows.Add(row.ItemArray);
                                        continue;
                                    }
                                    good.Append(row["拆零价"].ToString() + ",");

                                }

                                // 货品状态 goes through GetState. A cell failing ConvertToInt is
                                // treated as import value 1, which GetState stores as 0.
                                if (CommonUtil.ConvertToInt(row["货品状态"]))
                                {
                                    good.Append("'" + this.GetState(System.Convert.ToInt32(row["货品状态"].ToString())) + "',");
                                
                                }
                                else
                                {
                                    good.Append("'" + this.GetState(1) + "',");
                                
                                }

                                // 商品分类 goes through GetType, which yields two values: DrugType as
                                // its return value and GoodType as its out parameter. A
                                // non-integer cell writes DrugType 1 and GoodType 0, while
                                // ImportGoodInfo writes NULL for both.
                                if (CommonUtil.ConvertToInt(row["商品分类"]))
                                {
                                    //获取货品分类 双重分类 先拿到货品的分类 然后拿到货品的具体分类 做区分 分类对于数据库中的基础ENUM
                                    string goodSort = row["商品分类"].ToString();
                                    int? goodType;
                                    int? goodSortType = GetType(goodSort, out goodType);



                                    // A null from GetType becomes the SQL literal null. Example:
                                    // code "3" writes 2 and 5, while code "4" writes null and 1.
                                    good.Append((goodSortType == null ? "null" : goodSortType.ToString()) + ",");
                                    good.Append((goodType == null ? "null" : goodType.ToString()) + ",");
                                }
                                else
                                {
                                    good.Append("1,");
                                    good.Append("0,");
                                }

                                good.Append("'" + SqlEscape(dtGood.Columns.Contains("名称") ?row["名称"].ToString():"") + "',");
                                // MftDateAccuracy and ValidPeriodAccuracy start at 0 and
                                // IsFirstApvTable is true. The final 0 sets HandleType, which
                                // GetGoodStr and the UpdateGoodTemp statements select on.
                                good.Append("0,");
                                good.Append("0,");
                                good.Append("true,");
                                good.Append("0 ");
                                if (isDefault)
                                {
                                    good.Append(",1");
                                }
                                good.Append(")");
                                // When the staging key already exists, the clause assigns
                                // GoodBarCode to itself. The existing staged row is left unchanged
                                // and no duplicate-key error stops the batch, but goodCount still
                                // counts the statement.
                                good.Append(" ON DUPLICATE KEY UPDATE  ");
                                good.Append(" GoodBarCode=GoodBarCode ");

                                sqlList.Add(good.ToString());
                                goodCount = goodCount + 1;
                            }
                            else
                            {
                                // A 最后进价 failing the decimal test lands here. ItemArray copies the
                                // values by position, so errDtGood needs the same column layout as
                                // dtGood.
                                errDtGood.Rows.Add(row.ItemArray);
                                continue;
                            }
                        }

                        else
                        {
                            // A 会员价 failing the decimal test lands here, again copied by position.
                            errDtGood.Rows.Add(row.ItemArray);
                            continue;
                        }
                    }

                    else
                    {
                        // A 零售价 failing the decimal test lands here. This is the first numeric
                        // check, so nothing from the row has been queued.
                        errDtGood.Rows.Add(row.ItemArray);
                        continue;
                    }

                }


            }

            //逐条判断 批次数据中的货品存在与否 如果存在与否 存储到错误对象里
            DataView dv = new DataView(dtGood);

            // Batch rows are checked against dtGood, not the database. The view finds the sheet
            // good with the same 货品编码. A good rejected above is still found here, because
            // rejection copies the row to errDtGood without removing it from dtGood.
            foreach (DataRow row in dtBatch.Rows)
            {
                if (!string.IsNullOrEmpty(row["货品编码"].ToString()))
                {
                    // A batch row with a 货品编码 but no 批号 is rejected. A row with no 货品编码 is skipped
                    // without an error entry.
                    if (string.IsNullOrEmpty(row["批号"].ToString()))
                    {
                        errDtBatch.Rows.Add(row.ItemArray);
                        continue;
                    }
                    // Single quotes in the code are doubled for DataView filter syntax. dv[0] is
                    // the first matching good, so only its 单位, 拆零单位 and 拆零数量 are consulted.
                    dv.RowFilter = "货品编码='" + row["货品编码"].ToString().Replace("'", "''") + "'";

                    if (dv.Count == 0)
                    {
                        errDtBatch.Rows.Add(row.ItemArray);
                        continue;
                    }
                    else
                    {
                        //批次值变换
                        //批号
                        //生产日期
                        //有效期
                        //进货价格
                        //单位
                        //数量

                        string resultMftDate = "";
                        // Each date is kept twice: the origin strings hold the normalised text,
                        // and the result strings hold the parsed form. Both stay empty when the
                        // text is neither exactly 7 characters nor at least 10, and the insert
                        // then writes NULL.
                        string resultUsefullDate = "";

                        string originMftDate = "";
                        string originUsefullDate = "";

                        //日期精度
                        string resultIntMftDate = "0";
                        // Accuracy "0" goes with the full-date branch and "1" with the
                        // seven-character branch. They are written to MftDateAccuracy and
                        // ValidPeriodAccuracy.
                        string resultIntUsefullDate = "0";

                        //数量
                        string numberPackQty = "0";
                        // Only one of the two quantities is set per row, chosen by the row's unit.
                        // The other stays "0", so the update adds nothing to that column.
                        string numberUnitQty = "0";




                        //精度计算
                        string mftDateEx = row["生产日期"].ToString();
                        // CommonUtil.ReplaceStrNew runs before the length tests, so the lengths
                        // below are those of its output.
                        mftDateEx = CommonUtil.ReplaceStrNew(mftDateEx);

                        // Ten or more characters are read as a full date and written in yyyy-MM-dd
                        // form. If Convert.ToDateTime throws, the text itself goes into both
                        // fields, so unparsable text still reaches the MftDate column.
                        if (mftDateEx.Length >= 10)
                        {

                            try
                            {
                                DateTime dt = Convert.ToDateTime(mftDateEx);
                                originMftDate = mftDateEx;
                                resultMftDate = dt.ToString("yyyy-MM-dd");
                            }
                            catch (Exception ex)
                            {
                                originMftDate = mftDateEx;
                                resultMftDate = mftDateEx;
                            }

                            resultIntMftDate = "0";
                        }
                        else if (mftDateEx.Length == 7)
                        {

                            // Seven characters are taken as year and month. Appending "-01" makes
                            // the date the first of that month. resultMftDate then uses
                            // DateTime.ToString()'s culture-dependent default format with a time
                            // part, unlike the yyyy-MM-dd branch.
                            DateTime dt;

                            // When TryParse fails, the seven-character text is kept in both
                            // fields, so the manufacture date is never left empty on this branch.
                            if (DateTime.TryParse(mftDateEx + "-01", out dt))
                            {
                                originMftDate = mftDateEx;
                                resultMftDate = dt.ToString();

                            }
                            else
                            {
                                originMftDate = mftDateEx;
                                resultMftDate = mftDateEx;
                            }

                            resultIntMftDate = "1";
                        }

                        string usefullDateEx = row["有效期"].ToString();
                        usefullDateEx = CommonUtil.ReplaceStrNew(usefullDateEx);

                        // Full-length expiry dates follow the same parse-or-keep-text rule as the
                        // manufacture date.
                        if (usefullDateEx.Length >= 10)
                        {
                            try
                            {
                                DateTime dt = Convert.ToDateTime(usefullDateEx);
                                originUsefullDate = usefullDateEx;
                                resultUsefullDate = dt.ToString("yyyy-MM-dd");

                            }
                            catch (Exception ex)
                            {
                                originUsefullDate = usefullDateEx;
                                resultUsefullDate = usefullDateEx;
                            }
                            resultIntUsefullDate = "0";
                        }
                        else if (usefullDateEx.Length == 7)
                        {

                            // An unparsable seven-character expiry empties both strings, so it is
                            // written as NULL. A manufacture date on the same branch keeps its
                            // text instead.
                            DateTime dt;
                            if (DateTime.TryParse(usefullDateEx + "-01", out dt))
                            {
                                // A month-only expiry is moved to the last day of that month: the
                                // first of the month, plus one month, minus one day. Example: a
                                // February value in a leap year ends on the 29th.
                                dt = dt.AddMonths(1);
                                dt = dt.AddDays(-1);
                                originUsefullDate = usefullDateEx;
                                resultUsefullDate = dt.ToString();

                            }
                            else
                            {
                                originUsefullDate = "";
                                resultUsefullDate = "";
                            }
                            resultIntUsefullDate = "1";
                        }

                        //判断一下价格 与数量
                        if (dv[0]["单位"].ToString() == row["单位"].ToString())
                        {
                            // A batch in the good's pack unit adds to StkQty. One in its split
                            // unit adds to RetailStkQty, and any other unit is rejected. The pack
                            // branch validates with ConvertToIntNew and the split branch with
                            // ConvertToInt.
                            if (!CommonUtil.ConvertToIntNew(row["实物数量"]))
                            {
                                errDtBatch.Rows.Add(row.ItemArray);
                                continue;
                            }
                            numberPackQty = row["实物数量"].ToString();
                        }
                        else if (dv[0]["拆零单位"].ToString() == row["单位"].ToString())
                        {
                            // A split-unit quantity failing ConvertToInt sends the row to
                            // errDtBatch before any price is checked.
                            if (!CommonUtil.ConvertToInt(row["实物数量"]))
                            {
                                errDtBatch.Rows.Add(row.ItemArray);
                                continue;
                            }

                            numberUnitQty = row["实物数量"].ToString();
                        }
                        else
                        {
                            // The batch unit matches neither 单位 nor 拆零单位 of the good, so the
                            // quantity has nowhere to go.
                            errDtBatch.Rows.Add(row.ItemArray);
                            continue;
                        }


                        //判断价格
                        if (CommonUtil.ConvertToDecimal(row["进货价格"]))
                        {

                            // 进货价格 becomes NewPurcPrice unchanged, whichever unit the row used. It
                            // is spliced as an unquoted number after the decimal test.
                            string purcPrice = row["进货价格"].ToString();

                            // The good's 拆零数量 must be empty or an integer. An empty value counts
                            // as 0, which leaves the derived unit price at "0".
                            if (string.IsNullOrEmpty(dv[0]["拆零数量"].ToString()) || CommonUtil.ConvertToInt(dv[0]["拆零数量"].ToString()))
                            {
                                int PackToUnitCount = string.IsNullOrEmpty(dv[0]["拆零数量"].ToString()) ? 0 : Convert.ToInt32(dv[0]["拆零数量"].ToString());

                                // 因为此处的价格为单位的进货价  这里需要进行单位价格转换
                                string unitPrice = "0";

                                if (PackToUnitCount > 0)
                                {
                                    // The unit price is 进货价格 divided by 拆零数量 and passed to
                                    // ChinaRound with 4. Example: 12 per pack with 拆零数量 10 gives
                                    // 1.2. The division happens for pack-unit and split-unit rows
                                    // alike.
                                    unitPrice = CommonUtil.ChinaRound(Convert.ToDouble(row["进货价格"].ToString()) / PackToUnitCount, 4).ToString();
                                }
                                else
                                {
                                    unitPrice = "0";
                                }


                                //判断是否修改
                                StringBuilder sb = new StringBuilder();
                                // The update runs first and the insert-if-absent second. When this
                                // (goodcode, batchno) pair was already queued earlier in the
                                // import, the update adds the quantities and the insert's NOT
                                // EXISTS guard skips. On first sight the update touches nothing
                                // and the insert creates the row. Example: two sheet rows for one
                                // batch with 5 and 3 packs end as StkQty 8.
                                sb.Append("  update JXC_Good_BatchTemp set  ");
                                // Date columns are overwritten only when the current row supplies
                                // them. A later row with a blank date therefore keeps the date
                                // from the earlier row.
                                if (!string.IsNullOrEmpty(resultMftDate))
                                    sb.Append(" MftDate='" + SqlEscape(resultMftDate) + "',");

                                if (!string.IsNullOrEmpty(resultUsefullDate))
                                    sb.Append(" UsefulDate='" + SqlEscape(resultUsefullDate) + "',");

                                if (!string.IsNullOrEmpty(originMftDate))
                                    sb.Append(" MftDateEx='" + SqlEscape(originMftDate) + "',");

                                if (!string.IsNullOrEmpty(originUsefullDate))
                                    sb.Append(" UsefulDateEx='" + SqlEscape(originUsefullDate) + "',");

                                sb.Append(" RetailsStkQty=RetailsStkQty+" + numberUnitQty + ",");
                                // Prices whose text is exactly "0" are not assigned, so the stored
                                // price stays. The comparison is textual, so "0.00" differs from
                                // "0" and is written.
                                if (unitPrice != "0")
                                {
                                    sb.Append(" NewRetailsPurcPrice=" + unitPrice + ",");

                                }
                                sb.Append(" StkQty=StkQty+" + numberPackQty + ",");
                                if (purcPrice != "0")
                                {
                                    sb.Append(" NewPurcPrice=" + purcPrice + ",");
                                }
                                // The update resets FirstCreateTime as well as LastMdfTime on
                                // every repeated batch.
                                sb.Append(" FirstCreateTime=sysdate(),");
                                sb.Append(" LastMdfTime=sysdate() ");

                                // The SET list always ends with LastMdfTime without a comma. The
                                // optional assignments above each end with a comma, so any
                                // combination of them still parses.
                                sb.Append(string.Format(" where goodcode='{0}' and batchno='{1}' ", SqlEscape(row["货品编码"].ToString()), SqlEscape(row["批号"].ToString())));

                                sqlList.Add(sb.ToString());

                                sb = new StringBuilder();

                                // INSERT … SELECT … FROM DUAL lets a WHERE NOT EXISTS clause guard
                                // a single-row insert, which a plain VALUES list cannot carry.
                                sb.Append("Insert INTO JXC_Good_BatchTemp( ");
                                sb.Append("GoodCode,BatchNo,MftDateEx,MftDate,MftDateAccuracy,UsefulDateEx,UsefulDate,ValidPeriodAccuracy,");
                                sb.Append("StkQty,NewPurcPrice,");
                                sb.Append("RetailsStkQty,NewRetailsPurcPrice,");
                                sb.Append("FirstCreateTime,LastMdfTime)");
                                sb.Append("  select ");

                                sb.Append("'" + SqlEscape(row["货品编码"].ToString()) + "',");
                                sb.Append("'" + SqlEscape(row["批号"].ToString()) + "',");


                                sb.Append(string.IsNullOrEmpty(originMftDate) ? "null," : "'" + SqlEscape(originMftDate) + "',");
                                sb.Append(string.IsNullOrEmpty(resultMftDate) ? "null," : "'" + SqlEscape(resultMftDate) + "',");
                                sb.Append(resultIntMftDate + ",");

                                sb.Append(string.IsNullOrEmpty(originUsefullDate) ? "null," : "'" + SqlEscape(originUsefullDate) + "',");
                                sb.Append(string.IsNullOrEmpty(resultUsefullDate) ? "null," : "'" + SqlEscape(resultUsefullDate) + "',");
                                sb.Append(resultIntUsefullDate + ",");


                                sb.Append(numberPackQty + ",");
                                sb.Append(purcPrice + ",");
                                
                                sb.Append(numberUnitQty + ",");
                                sb.Append(unitPrice + ",");

                                sb.Append("SYSDATE(),");
                                sb.Append("SYSDATE()  from DUAL ");

                                // The guard uses the same escaped goodcode and batchno as the
                                // update's WHERE clause, so the pair of statements agrees on which
                                // row is meant.
                                sb.Append(string.Format(" where not exists (select goodcode from JXC_Good_BatchTemp where goodcode='{0}' and batchno='{1}' )", SqlEscape(row["货品编码"].ToString()), SqlEscape(row["批号"].ToString())));

                                sqlList.Add(sb.ToString());
                                // batchCount counts accepted sheet rows, including rows that only
                                // add to a batch queued earlier.
                                batchCount = batchCount + 1;
                                
                            }
                            else
                            {
                                errDtBatch.Rows.Add(row.ItemArray);
                                continue;
                            }
                        }
                        else
                        {
                            errDtBatch.Rows.Add(row.ItemArray);
                            continue;
                        }

                    }
                }

            }

            // Runs after every batch insert, so IsExitsBatchs becomes true for each staged good
            // with at least one staged batch. GetGoodStr and getGoodBarStr select on it.
            sqlList.Add(" update jxc_good_baseinfotemp b set b.IsExitsBatchs=true  where EXISTS (select t.GoodCode from jxc_good_batchTemp t where t.GoodCode=b.GoodCode)");
            // A staged good whose original code already exists as a live GoodCode is marked
            // HandleType 2.
            sqlList.Add(" update JXC_Good_BaseInfoTemp b set b.HandleType=2  where EXISTS (select t.GoodCode from JXC_Good_BaseInfo t where t.GoodCode=b.GoodCode)");

            //数据规范化
            sqlList.Add("update JXC_Good_BaseInfoTemp set ApvNo = '国药准字'||ApvNo where length(ApvNo) = 9 and (substr(ApvNo,0,1) = 'H' or substr(ApvNo,0,1) = 'S' or substr(ApvNo,0,1) = 'Z' or substr(ApvNo,0,1) = 'B');");
            // The ApvNo and Unit clean-up statements act on the whole staging table, including
            // rows staged by earlier imports. They run after the inserts so they also see the new
            // rows.
            sqlList.Add("update JXC_Good_BaseInfoTemp set ApvNo = replace(ApvNo,'号','') where length(ApvNo) <> 13 and ApvNo like '%国药准字号%';");
            sqlList.Add("update JXC_Good_BaseInfoTemp set ApvNo = upper(ApvNo);");
            sqlList.Add("update JXC_Good_BaseInfoTemp set Unit = replace(Unit,'合','盒') ;");


            // Live stock totals are recomputed from JXC_Good_Batch, not from the staging batches.
            // A good without batches gets 0 through the IF on the null sum.
            sqlList.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode)");
            sqlList.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode)");

            // Returns the result of running the queued list.
            return DBHelper.ExecuteNonQueryTran(sqlList);
        } 

        /// <summary>
        /// 初始化批次信息
        /// </summary>
        /// <returns>bool</returns>
        public bool InitalBatch()
        {
            // Moves staged batches onto live goods through bi.NewGoodCode. A staged good without a
            // NewGoodCode, or whose code has no live row, contributes nothing.
            List<string> sqlList = new List<string>();
            StringBuilder sb = new StringBuilder();
            // This update must run before the insert below. It adds staged quantities to live
            // batches that already exist. If the insert ran first, this update would also match
            // the rows just inserted and add the same quantities a second time.
            sb.Append("  UPDATE JXC_Good_Batch b, jxc_good_batchtemp t, jxc_good_baseinfotemp bi SET  ");
            sb.Append("b.StkQty=b.StkQty+t.StkQty , ");
            sb.Append("b.NewPurcPrice=t.NewPurcPrice , ");
            sb.Append("b.NewRetailsPurcPrice=t.NewRetailsPurcPrice , ");
            sb.Append("b.RetailsStkQty=b.RetailsStkQty+t.RetailsStkQty, ");
            sb.Append("b.Status=true, ");
            sb.Append("b.MftDate = t.MftDate , ");
            sb.Append("b.UsefulDate= t.UsefulDate, ");
            sb.Append("b.MftDateEx=t.MftDateEx, ");
            sb.Append("b.UsefulDateEx=t.UsefulDateEx , ");
            sb.Append("b.MftDateAccuracy=t.MftDateAccuracy, ");
            sb.Append("b.ValidPeriodAccuracy=t.ValidPeriodAccuracy, ");
            sb.Append("b.LastMdfTime=SYSDATE() ");
            // A live batch is matched when its goodcode is the staged good's NewGoodCode and its
            // batchno equals the staged batchno. Prices and dates are replaced and quantities are
            // added.
            sb.Append(" where b.goodcode=bi.NewGoodCode and t.GoodCode=bi.GoodCode and b.batchno=t.batchno ");

            sqlList.Add(sb.ToString());

            sb = new StringBuilder();
            // Only batches whose good has been promoted, with NewGoodCode present in
            // jxc_good_baseinfo, and that have no live batch yet are inserted. GetNGoodExists
            // lists the staged batches that fail the first condition.
            sb.Append("insert into jxc_good_batch(GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,MftDateAccuracy, ");
            sb.Append("ValidPeriodAccuracy,RetailsStkQty,NewRetailsPurcPrice,StkQty,NewPurcPrice,FirstCreateTime,LastMdfTime) ");
            sb.Append("select bi.NewGoodCode GoodCode,t.GoodStdCode,t.BatchNo,t.MftDate,t.UsefulDate,t.MftDateEx,t.UsefulDateEx,t.MftDateAccuracy, ");
            sb.Append("t.ValidPeriodAccuracy,t.RetailsStkQty,t.NewRetailsPurcPrice,t.StkQty,t.NewPurcPrice,t.FirstCreateTime,t.LastMdfTime from jxc_good_batchtemp t  ");
            sb.Append("inner join jxc_good_baseinfotemp bi on t.GoodCode=bi.GoodCode ");
            sb.Append(" where exists (select b.GoodCode from jxc_good_baseinfo b where bi.NewGoodCode=b.GoodCode) ");
            sb.Append(" and  not EXISTS(select goodcode from JXC_Good_Batch where goodcode=bi.NewGoodCode and batchno=t.batchno) ");

            sqlList.Add(sb.ToString());

            // Stock totals are recomputed after both the update and the insert, from the live
            // batch table, with 0 for goods without batches.
            sqlList.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode)");
            sqlList.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode)");
            // Goods still in state 0 that now have at least one live batch move to state 1. Other
            // states are left alone.
            sqlList.Add("update JXC_Good_BaseInfo b set b.state=1 where b.state=0 and EXISTS (select bh.GoodCode from jxc_good_batch bh where bh.GoodCode=b.goodcode)");
            // IsExitsBatchs is cleared for staged goods with no staged batch, undoing any stale
            // true left from earlier imports.
            sqlList.Add(" update jxc_good_baseinfotemp b set b.IsExitsBatchs=false  where not EXISTS (select t.GoodCode from jxc_good_batchTemp t where t.GoodCode=b.GoodCode)");
            // Every live batch takes GoodStdCode from its good. With no matching good, the
            // subquery is empty and the column becomes NULL.
            sqlList.Add(" update jxc_good_batch b set b.LastMdfTime=sysdate(), b.GoodStdCode =   (select a.GoodStdCode from jxc_good_baseinfo a where b.GoodCode = a.GoodCode limit 1) ");
            //更新批次成本价
            sqlList.Add("update jxc_good_baseinfo s set cost=( select sum(NewPurcPrice*stkqty)/sum(stkqty)  from jxc_good_batch where s.goodcode=goodcode GROUP BY goodcode)");
            // Runs after the good's cost is computed as sum(NewPurcPrice×stkqty)/sum(stkqty).
            // Example: 10 units at 2 and 30 at 4 give 140/40 = 3.5. Batches, and then sale lines,
            // copy the good's cost, so the good's cost must be set before either copy.
            sqlList.Add("update jxc_good_batch s set cost=( select cost from jxc_good_baseinfo where s.goodcode=goodcode)");
            //更新销售单成本价
            sqlList.Add("update jxc_trd_salelist s set cost = ( select cost from jxc_good_baseinfo where s.goodcode=goodcode)");
            // All statements go to ExecuteNonQueryTran in this order, and its result is returned.
            return DBHelper.ExecuteNonQueryTran(sqlList);


        }


        /// <summary>
        /// 导入货品档案信息
        /// </summary>
        /// <param name="dtGood">货品表</param>
        /// <param name="dtBatch">批次表</param>
        /// <param name="errDtGood">出错信息</param>
        /// <param name="errDtBatch">出错信息</param>
        /// <returns>bool</returns>
        public bool ImportGoodInfo(DataTable dtGood, DataTable dtBatch, DataTable errDtGood, DataTable errDtBatch, bool isDefault, out int goodCount, out int batchCount)
        {
            //去除重复数行
            CommonUtil.GetDistinctColumnTable(dtGood, "货品编码", new string[] { "批准文号", "通用名称", "生产商", "规格", "单位" });
            // The counters mean the same as in ImportGoodInfoTemp: queued good inserts and
            // accepted batch rows.
            goodCount = 0;
            batchCount = 0;
            //获取当前系统最大编码
            int maxCode = Convert.ToInt32(this.GetMaxGoodCode(0));
            // The caller's dtGood gains a NewGoodCode column. It stays empty for rejected rows,
            // and the batch loop relies on that emptiness to reject their batches.
            dtGood.Columns.Add("NewGoodCode");
            List<string> sqlList = new List<string>();
            // Every live batch is deleted, for all goods, not only the imported ones. The stock
            // recomputation at the end then gives goods outside this import 0 stock.
            sqlList.Add("DELETE FROM JXC_Good_Batch;");

            // Codes are handed out from maxCode, which starts at GetMaxGoodCode's value, one per
            // accepted row.
            foreach (DataRow row in dtGood.Rows)
            {
                StringBuilder good = new StringBuilder();
                if (!string.IsNullOrEmpty(row["货品编码"].ToString()))
                {
                    // Positional column list like the staging insert, but without the staging-only
                    // columns ExpirationDate, StorageTemperature, PrescriptionSort and HandleType.
                    good.Append(" insert into JXC_Good_BaseInfo(GoodCode,GoodBarCode,Style,FactoryAddr,StkQty,SalePrice,MemberPrice,");
                    good.Append("StmType,Unit,ShelfNo,DoCode,BType,MiType,SubType,DoesType,MaxStcQty,MinStcQty,Factory,FactoryDoCode,ApvNo,ProductName,");
                    good.Append("NewPurcPrice,YBDrgType,SBNo,Category,RxType,CommQty,RetailUnit,IsCanRetail,RetailPrice,State,DrugType,GoodType,GoodName,MftDateAccuracy,ValidPeriodAccuracy,IsFirstApvTable ");
                    if (isDefault)
                    {
                        good.Append(",ConvertRate ");
                    }
                    good.Append(")");
                    good.Append(" Values( ");

                    // The good receives the next sequential code as text, not the sheet's 货品编码.
                    // Example: GetMaxGoodCode returns "100124", so the first accepted row gets
                    // 100124 and the next 100125.
                    good.Append("'" + maxCode.ToString() + "',");
                    good.Append("'" + SqlEscape(row["条形码"].ToString()) + "',");
                    good.Append("'" + SqlEscape(CommonUtil.ToDBC(row["规格"].ToString())) + "',");
                    good.Append("'" + SqlEscape(row["产地"].ToString()) + "',");
                    good.Append("0,");
                    //如果价格小于等于0 那么表示异常 跳出本条记录 进行下一条
                    if (CommonUtil.ConvertToDecimal(row["零售价"]))
                    {
                        good.Append(row["零售价"].ToString() + ",");

                        if (CommonUtil.ConvertToDecimal(row["会员价"]))
                        {
                            good.Append(row["会员价"].ToString() + ",");


                            string type = row["代／购销"].ToString();
                            if (type == "代销")
                            {
                                good.Append("true,");
                            }
                            else if (type == "购销")
                            {
                                good.Append("false,");
                            }
                            else
                            {
                                good.Append("false,");
                            }

                            good.Append("'" + SqlEscape(row["单位"].ToString()) + "',");
                            good.Append("'" + SqlEscape(dtGood.Columns.Contains("仓位") ? row["仓位"].ToString() : "") + "',");
                            good.Append("'" + SqlEscape(row["快捷码"].ToString()) + "',");
                            good.Append("'" + SqlEscape(dtGood.Columns.Contains("大类") ? row["大类"].ToString() : "") + "',");
                            good.Append("'" + SqlEscape(dtGood.Columns.Contains("中类") ? row["中类"].ToString() : "") + "',");
                            good.Append("'" + SqlEscape(dtGood.Columns.Contains("小类") ? row["小类"].ToString() : "") + "',");
                            good.Append("'" + CommonUtil.ToDBC(this.GetDoseType(row["剂型"].ToString())) + "',");
                            // Stock limits are read from 最大库存 and 最小库存 here. A missing column or a
                            // non-integer cell writes 0.
                            if (dtGood.Columns.Contains("最大库存"))
                            {
                                if (CommonUtil.ConvertToInt(row["最大库存"]))
                                {
                                    good.Append(row["最大库存"].ToString() + ",");
                                }
                                else
                                {
                                    good.Append("0,");
                                }
                            }
                            else
                            {
                                good.Append("0,");
                            }
                            if (dtGood.Columns.Contains("最小库存"))
                            {
                                if (CommonUtil.ConvertToInt(row["最小库存"]))
                                {
                                    good.Append(row["最小库存"].ToString() + ",");
                                }
                                else
                                {
                                    good.Append("0,");
                                }
                            }
                            else
                            {
                                good.Append("0,");
                            }

                            good.Append("'" + SqlEscape(row["生产商"].ToString()) + "',");
                            good.Append("'" + SqlEscape(ConvertToPy.GetSpellStringLower(row["生产商"].ToString(), true)) + "',");
                            good.Append("'" + SqlEscape(CommonUtil.ToDBC(row["批准文号"].ToString())) + "',");
                            good.Append("'" + SqlEscape(row["通用名称"].ToString()) + "',");


                            // 最后进价 gates the rest of the row, just as in the staging import.
                            if (CommonUtil.ConvertToDecimal(row["最后进价"]))
                            {
                                good.Append(row["最后进价"].ToString() + ",");


                                good.Append((dtGood.Columns.Contains("社保药类") ? ( string.IsNullOrEmpty(row["社保药类"].ToString())? "null":"'" + SqlEscape(row["社保药类"].ToString())+"'") : "'0'") + ",");
                                good.Append((dtGood.Columns.Contains("医保编码") ? "'" + SqlEscape(row["医保编码"].ToString()) + "'" : "null") + ",");
                                // 品类 is written as given, even when empty, whereas the staging
                                // import substitutes 0.
                                good.Append("'" + SqlEscape(row["品类"].ToString()) + "',");

                                good.Append("'" + SqlEscape(row["经营范围分类"].ToString()) + "',");

                                if (CommonUtil.ConvertToDecimal(row["提成比例"]))
                                {
                                    good.Append(row["提成比例"].ToString() + ",");

                                }
                                else
                                {
                                    good.Append("null,");
                                }

                                string unit = row["拆零单位"].ToString();

                                // Uses the same split-good rule as the staging import: an empty or
                                // exactly "1" 拆零数量, or an empty 拆零单位, means no split selling.
                                if (string.IsNullOrEmpty(row["拆零数量"].ToString()) || row["拆零数量"].ToString().Equals("1") || string.IsNullOrEmpty(unit))
                                {

                                    good.Append("null,");
                                    good.Append("false,");
                                    good.Append("0,");
                                }

                                else
                                {
                                    good.Append("'" + SqlEscape(row["拆零单位"].ToString()) + "',");
                                    good.Append("true,");


                                    if (!CommonUtil.ConvertToDecimal(row["拆零价"]))
                                    {
                                        errDtGood.Rows.Add(row.ItemArray);
                                        continue;
                                    }
                                    good.Append(row["拆零价"].ToString() + ",");

                                }
                                // Non-integer states fall back to import value 1, which GetState
                                // stores as 0.
                                good.Append("'" + this.GetState(CommonUtil.ConvertToInt(row["货品状态"]) ? System.Convert.ToInt32(row["货品状态"].ToString()) : 1) + "',");

                                // Reads the column 分类, not 商品分类. A non-integer cell writes NULL
                                // for both DrugType and GoodType.
                                if (CommonUtil.ConvertToInt(row["分类"]))
                                {
                                    //获取货品分类 双重分类 先拿到货品的分类 然后拿到货品的具体分类 做区分 分类对于数据库中的基础ENUM
                                    string goodSort = row["分类"].ToString();
                                    int? goodType;
                                    int? goodSortType = GetType(goodSort, out goodType);

                                  
                                   
                                        good.Append((goodSortType == null ? "null" : goodSortType.ToString()) + ",");
                                        good.Append((goodType == null ? "null" : goodType.ToString()) + ",");
                                   
                                    

                                }
                                else
                                {
                                    good.Append("null,");
                                    good.Append("null,");
                                }

                                good.Append("'" + SqlEscape(dtGood.Columns.Contains("名称") ? row["名称"].ToString():"") + "',");
                                good.Append("0,");
                                good.Append("0,");
                                // IsFirstApvTable true is the last fixed value. No HandleType is
                                // written to the live table.
                                good.Append("true");
                                if (isDefault)
                                {
                                    good.Append(",1");
                                }
                                // Unlike the staging insert, no ON DUPLICATE KEY clause follows.
                                good.Append(") ");

                                sqlList.Add(good.ToString());
                                goodCount = goodCount + 1;
                                // NewGoodCode is recorded and maxCode advanced only after the
                                // statement is queued. Rejected rows therefore consume no code and
                                // leave NewGoodCode empty.
                                row["NewGoodCode"] = maxCode.ToString();
                                maxCode = maxCode + 1;

                            }
                            else
                            {
                                errDtGood.Rows.Add(row.ItemArray);
                                continue;
                            }
                        }

                        else
                        {
                            errDtGood.Rows.Add(row.ItemArray);
                            continue;
                        }
                    }

                    else
                    {
                        errDtGood.Rows.Add(row.ItemArray);
                        continue;
                    }

                }


            }

            //逐条判断 批次数据中的货品存在与否 如果存在与否 存储到错误对象里
            DataView dv = new DataView(dtGood);

            // Each batch row is checked against the sheet goods and their assigned codes, and
            // either queues an update and insert pair on live JXC_Good_Batch or goes to
            // errDtBatch.
            foreach (DataRow row in dtBatch.Rows)
            {
                if (!string.IsNullOrEmpty(row["货品编码"].ToString()))
                {
                    if (string.IsNullOrEmpty(row["批号"].ToString()))
                    {
                        errDtBatch.Rows.Add(row.ItemArray);
                        continue;
                    }
                    dv.RowFilter = "货品编码='" + row["货品编码"].ToString().Replace("'", "''") + "'";

                    // A batch is rejected when its good is missing from the sheet or was itself
                    // rejected. The second case shows up as an empty NewGoodCode.
                    if (dv.Count == 0 || string.IsNullOrEmpty(dv[0]["NewGoodCode"].ToString()))
                    {
                        errDtBatch.Rows.Add(row.ItemArray);
                        continue;
                    }
                    else
                    {
                        //批次值变换
                        //批号
                        //生产日期
                        //有效期
                        //进货价格
                        //单位
                        //数量

                        string resultMftDate = "";
                        string resultUsefullDate = "";

                        string originMftDate = "";
                        string originUsefullDate = "";

                        //日期精度
                        string resultIntMftDate = "0";
                        string resultIntUsefullDate = "0";

                        //包装单位进货价
                        string resultIntUnitPackRate = "0";


                        // Only one quantity and one price are set per row, according to its unit.
                        // The others stay "0" and add or overwrite nothing.
                        string packQty = "0";
                        string unitQty = "0";

                        //拆零单位进货价
                        string currentPrice = "0";



                        //精度计算
                        string mftDateEx = row["生产日期"].ToString();
                        mftDateEx = CommonUtil.ReplaceStrNew(mftDateEx);

                        if (mftDateEx.Length >= 10)
                        {

                            try
                            {
                                DateTime dt = Convert.ToDateTime(mftDateEx);
                                originMftDate = mftDateEx;
                                resultMftDate = dt.ToString("yyyy-MM-dd");
                            }
                            catch (Exception ex)
                            {
                                originMftDate = mftDateEx;
                                resultMftDate = mftDateEx;
                            }

                            resultIntMftDate = "0";
                        }
                        else if (mftDateEx.Length == 7)
                        {

                            DateTime dt;

                            if (DateTime.TryParse(mftDateEx + "-01", out dt))
                            {
                                originMftDate = mftDateEx;
                                resultMftDate = dt.ToString();

                            }
                            else
                            {
                                originMftDate = mftDateEx;
                                resultMftDate = mftDateEx;
                            }

                            resultIntMftDate = "1";
                        }

                        string usefullDateEx = row["有效期"].ToString();
                        usefullDateEx = CommonUtil.ReplaceStrNew(usefullDateEx);

                        if (usefullDateEx.Length >= 10)
                        {
                            try
                            {
                                DateTime dt = Convert.ToDateTime(usefullDateEx);
                                originUsefullDate = usefullDateEx;
                                resultUsefullDate = dt.ToString("yyyy-MM-dd");

                            }
                            catch (Exception ex)
                            {
                                originUsefullDate = usefullDateEx;
                                resultUsefullDate = usefullDateEx;
                            }
                            resultIntUsefullDate = "0";
                        }
                        else if (usefullDateEx.Length == 7)
                        {

                            DateTime dt;
                            if (DateTime.TryParse(usefullDateEx + "-01", out dt))
                            {
                                dt = dt.AddMonths(1);
                                dt = dt.AddDays(-1);
                                originUsefullDate = usefullDateEx;
                                resultUsefullDate = dt.ToString();

                            }
                            else
                            {
                                originUsefullDate = "";
                                resultUsefullDate = "";
                            }
                            resultIntUsefullDate = "1";
                        }

                        //判断一下价格 与数量
                        if (dv[0]["单位"].ToString() == row["单位"].ToString())
                        {
                            // There is no division here. For the pack unit, 进货价格 goes to
                            // NewPurcPrice; for the split unit, it goes to NewRetailsPurcPrice.
                            // The price is validated inside each branch.
                            if (!CommonUtil.ConvertToInt(row["实物数量"]))
                            {
                                errDtBatch.Rows.Add(row.ItemArray);
                                continue;
                            }
                            packQty = row["实物数量"].ToString();

                            //判断进货价
                            if (!CommonUtil.ConvertToDecimal(row["进货价格"]))
                            {
                                errDtBatch.Rows.Add(row.ItemArray);
                                continue;
                            }
                            // resultIntUnitPackRate receives the pack-unit 进货价格 that is written to
                            // NewPurcPrice.
                            resultIntUnitPackRate = row["进货价格"].ToString();
                        }
                        else if (dv[0]["拆零单位"].ToString() == row["单位"].ToString())
                        {
                            if (!CommonUtil.ConvertToInt(row["实物数量"]))
                            {
                                errDtBatch.Rows.Add(row.ItemArray);
                                continue;
                            }

                            unitQty = row["实物数量"].ToString();
                            //判断进货价
                            if (!CommonUtil.ConvertToDecimal(row["进货价格"]))
                            {
                                errDtBatch.Rows.Add(row.ItemArray);
                                continue;
                            }
                            // currentPrice receives the split-unit 进货价格 that is written to
                            // NewRetailsPurcPrice.
                            currentPrice = row["进货价格"].ToString();
                        }
                        else
                        {
                            errDtBatch.Rows.Add(row.ItemArray);
                            continue;
                        }

                        // The same update-then-insert-if-absent pair as the staging import, now on
                        // live JXC_Good_Batch and keyed by the new code. Repeated batch rows
                        // therefore add their quantities together.
                        StringBuilder sb = new StringBuilder();
                        sb.Append("  update JXC_Good_Batch set  ");
                        if (!string.IsNullOrEmpty(resultMftDate))
                        {
                            sb.Append(" MftDate='" + SqlEscape(resultMftDate) + "',");

                        }
                        if (!string.IsNullOrEmpty(resultUsefullDate))
                        {
                            sb.Append(" UsefulDate='" + SqlEscape(resultUsefullDate) + "',");

                        }

                        if (!string.IsNullOrEmpty(originMftDate))
                            sb.Append(" MftDateEx='" + SqlEscape(originMftDate) + "',");


                        if (!string.IsNullOrEmpty(originUsefullDate))
                            sb.Append(" UsefulDateEx='" + SqlEscape(originUsefullDate) + "',");

                        sb.Append(" RetailsStkQty=RetailsStkQty+" + unitQty + ",");
                        if (currentPrice != "0")
                        {
                            sb.Append(" NewRetailsPurcPrice=" + currentPrice + ",");

                        }
                        sb.Append(" StkQty=StkQty+" + packQty + ",");
                        if (resultIntUnitPackRate != "0")
                        {
                            sb.Append(" NewPurcPrice=" + resultIntUnitPackRate + ",");
                        }
                        sb.Append(" FirstCreateTime=sysdate(),");
                        sb.Append(" LastMdfTime=sysdate() ");

                        // NewGoodCode is spliced without SqlEscape. It only ever holds the integer
                        // text assigned from maxCode.
                        sb.Append(string.Format(" where goodcode='{0}' and batchno='{1}' ", dv[0]["NewGoodCode"].ToString(), SqlEscape(row["批号"].ToString())));

                        sqlList.Add(sb.ToString());

                        sb = new StringBuilder();

                        sb.Append("Insert INTO JXC_Good_Batch( ");
                        sb.Append("GoodCode,BatchNo,MftDateEx,MftDate,MftDateAccuracy,UsefulDateEx,UsefulDate,ValidPeriodAccuracy,");
                        sb.Append("StkQty,NewPurcPrice,");
                        sb.Append("RetailsStkQty,NewRetailsPurcPrice,");
                        sb.Append("FirstCreateTime,LastMdfTime)");
                        sb.Append("  select ");

                        sb.Append("'" + dv[0]["NewGoodCode"].ToString() + "',");
                        sb.Append("'" + SqlEscape(row["批号"].ToString()) + "',");


                        sb.Append(string.IsNullOrEmpty(originMftDate) ? "null," : "'" + SqlEscape(originMftDate) + "',");
                        sb.Append(string.IsNullOrEmpty(resultMftDate) ? "null," : "'" + SqlEscape(resultMftDate) + "',");
                        sb.Append(resultIntMftDate + ",");

                        sb.Append(string.IsNullOrEmpty(originUsefullDate) ? "null," : "'" + SqlEscape(originUsefullDate) + "',");
                        sb.Append(string.IsNullOrEmpty(resultUsefullDate) ? "null," : "'" + SqlEscape(resultUsefullDate) + "',");
                        sb.Append(resultIntUsefullDate + ",");



                        sb.Append(packQty + ",");
                        sb.Append(resultIntUnitPackRate + ",");

                        sb.Append(unitQty + ",");
                        sb.Append(currentPrice + ",");

                        sb.Append("SYSDATE(),");
                        sb.Append("SYSDATE()  from DUAL ");

                        // The guard and the update use the same new code and batch number, so
                        // exactly one of the two statements changes a row.
                        sb.Append(string.Format(" where not exists (select goodcode from JXC_Good_Batch where goodcode='{0}' and batchno='{1}' )", dv[0]["NewGoodCode"].ToString(), SqlEscape(row["批号"].ToString())));

                        sqlList.Add(sb.ToString());
                        // batchCount also counts rows that only add to an earlier batch.
                        batchCount = batchCount + 1;
                    }
                }



            }

            //数据规范化
            sqlList.Add("update JXC_Good_BaseInfo set ApvNo = '国药准字'||ApvNo where length(ApvNo) = 9 and (substr(ApvNo,0,1) = 'H' or substr(ApvNo,0,1) = 'S' or substr(ApvNo,0,1) = 'Z' or substr(ApvNo,0,1) = 'B');");
            // The clean-up statements here act on every live good, not only on the goods from this
            // import.
            sqlList.Add("update JXC_Good_BaseInfo set ApvNo = replace(ApvNo,'号','') where length(ApvNo) <> 13 and ApvNo like '%国药准字号%';");
            sqlList.Add("update JXC_Good_BaseInfo set ApvNo = upper(ApvNo);");
            sqlList.Add("update JXC_Good_BaseInfo set Unit = replace(Unit,'合','盒') ;");

            // Totals are recomputed from the live batches just rebuilt. Goods without batches,
            // including all goods outside this import, end at 0.
            sqlList.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode)");
            sqlList.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode)");

            // Returns the result of running the whole list through ExecuteNonQueryTran.
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 货品信息在临时表添加
        /// </summary>
        /// <param name="goodStr">货品信息</param>
        /// <returns>bool</returns>
        public bool UpdateGoodTemp(string goodStr)
        {
            // Empty input counts as success, with nothing executed.
            if (string.IsNullOrEmpty(goodStr))
                return true;
            List<string> sqlList = new List<string>();
            // Records are split on ！！！ with empty records dropped. Fields are split on ；；； with
            // empties kept, so field positions stay fixed.
            string[] strArrGood = goodStr.Split(new string[] { "！！！" }, StringSplitOptions.RemoveEmptyEntries);
            if (strArrGood.Length == 0)
                return true;
            //获取当前系统最大编码
            int maxCode = Convert.ToInt32(this.GetMaxGoodCode(0));
            // maxCode is read once before the loop and advanced per accepted record, so codes
            // within one call never collide.
            foreach (string str in strArrGood)
            {
                string[] strArr = str.Split(new string[] { "；；；" }, StringSplitOptions.None);
                // Only five-field records with a non-empty first field are used: [0] staging
                // GoodCode, [1] GoodStdCode_Reg, [2] ProductName_Reg, [3] Factory_Reg, [4]
                // Style_Reg. Example: "G1；；；S；；；P；；；F；；；10mg！！！" yields one update. Other records
                // are skipped without consuming a code.
                if (strArr.Length == 5)
                {
                    if (!string.IsNullOrEmpty(strArr[0]))
                    {
                        // FactoryDoCode is the pinyin of field [3], the factory name, produced by
                        // ConvertToPy.GetSpellStringLower with true.
                        string url = ConvertToPy.GetSpellStringLower(strArr[3], true);
                        // Marks the staged row HandleType 1 and gives it its NewGoodCode. Every
                        // value spliced in is escaped except maxCode, which is an integer.
                        sqlList.Add(string.Format(" update jxc_good_baseinfotemp  set GoodStdCode_Reg='{0}',ProductName_Reg='{1}',Factory_Reg='{2}',Style_Reg='{3}',FactoryDoCode='{4}',HandleType=1,NewGoodCode='{5}' where goodcode='{6}'", SqlEscape(strArr[1]), SqlEscape(strArr[2]), SqlEscape(strArr[3]), SqlEscape(strArr[4]), SqlEscape(url), maxCode, SqlEscape(strArr[0])));
                        maxCode = maxCode + 1;
                    }
                }
            }
           
            // Applies to the whole staging table. A row becomes 2 when either name matches the
            // other as a MySQL REGEXP pattern, so names containing regex metacharacters act as
            // patterns.
            sqlList.Add(" update jxc_good_baseinfotemp  set HandleType=2 where ProductName_Reg REGEXP(ProductName) or ProductName REGEXP(ProductName_Reg)");
            // Rows still at 0 or null become 3. Rows marked 1 above that failed the name test stay
            // at 1.
            sqlList.Add(" update jxc_good_baseinfotemp  set HandleType=3 where HandleType=0 or HandleType is null ");
            StringBuilder tsql = new StringBuilder();
            #region 将选择的海量药品数据 进行初始化 转移到货品档案信息中
            tsql.Append("INSERT into jxc_good_baseinfo");
            tsql.Append("(GoodCode, ProductName, DoCode, DoesType, Style,BaseStyle, UseMonth, IsImport, Factory, FactoryAddr,");
            tsql.Append("MftDateAccuracy, GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
            tsql.Append("NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
            tsql.Append("MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            tsql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
            tsql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            tsql.Append("SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode");
            tsql.Append(") ");
            tsql.Append(" SELECT ");
            // The registry fields replace the staged values: ProductName, BaseStyle, Factory and
            // GoodStdCode come from the _Reg columns, while Style keeps the staged text. AddType
            // is written as 1.
            tsql.Append(" NewGoodCode GoodCode, ProductName_Reg ProductName, DoCode, DoesType, Style,Style_Reg BaseStyle,UseMonth, IsImport, Factory_Reg Factory, FactoryAddr,");
            tsql.Append("MftDateAccuracy, GoodStdCode_Reg GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
            tsql.Append("NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
            tsql.Append("MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            tsql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
            tsql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            tsql.Append("SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,1 AddType,FactoryDoCode ");
            // Only HandleType 2 rows with a NewGoodCode that is not yet live are copied, so
            // calling this again does not insert the same code twice.
            tsql.Append(" FROM jxc_good_baseinfotemp where HandleType=2 and NewGoodCode is not null and ");
            tsql.Append(" not EXISTS (SELECT GoodCode from jxc_good_baseinfo  where jxc_good_baseinfotemp.NewGoodCode=jxc_good_baseinfo.goodcode )");
            #endregion
            sqlList.Add(tsql.ToString());
            // Runs after the insert and clears NewGoodCode on every row not at HandleType 2. Rows
            // left at 1 or 3 lose the code they were given, so InitalBatch never links their
            // batches.
            sqlList.Add(" update jxc_good_baseinfotemp  set NewGoodCode =null  where HandleType!=2");
           // Returns the result of running the whole list through ExecuteNonQueryTran.
           return DBHelper.ExecuteNonQueryTran(sqlList);

        }
        /// <summary>
        /// 确认新货品信息在临时表添加
        /// </summary>
        /// <param name="goodCode">货品编码</param>
        /// <returns>bool</returns>
        public bool SureGood(string goodCode)
        {
            // One code from GetMaxGoodCode serves both the insert and the staging row's
            // NewGoodCode, which keeps the two linked for InitalBatch.
            int maxCode = Convert.ToInt32(this.GetMaxGoodCode(0));
            List<string> sqlList = new List<string>();
            StringBuilder tsql = new StringBuilder();
            #region 将选择的海量药品数据 进行初始化 转移到货品档案信息中
            tsql.Append("INSERT into jxc_good_baseinfo");
            tsql.Append("(GoodCode, ProductName, DoCode, DoesType, Style,BaseStyle, UseMonth, IsImport, Factory, FactoryAddr,");
            tsql.Append("MftDateAccuracy, GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
            tsql.Append("NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
            tsql.Append("MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            tsql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
            tsql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            tsql.Append("SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode");
            tsql.Append(") ");
            tsql.Append(" SELECT ");
            tsql.Append(" '" + maxCode + "' GoodCode, ProductName_Reg ProductName, DoCode, DoesType, Style,Style_Reg BaseStyle,UseMonth, IsImport, Factory_Reg Factory, FactoryAddr,");
            tsql.Append("MftDateAccuracy, GoodStdCode_Reg GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
            tsql.Append("NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
            tsql.Append("MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            tsql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
            tsql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            tsql.Append("SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,1 AddType,FactoryDoCode ");
            // The NOT EXISTS guard tests the new code, not the staged good. If that code is
            // already live, no row is inserted, but the next statement still marks the staged row.
            tsql.Append(" FROM jxc_good_baseinfotemp where GoodCode='"+SqlEscape(goodCode)+"' and not EXISTS (SELECT GoodCode from jxc_good_baseinfo  where GoodCode='"+maxCode+"' )");
            #endregion
            sqlList.Add(tsql.ToString());
            tsql = new StringBuilder();
            // Sets HandleType 2 and records the code, so GetListTemp's not-promoted filter hides
            // the row once the insert has succeeded.
            tsql.Append(" update jxc_good_baseinfotemp set HandleType=2,NewGoodCode='"+maxCode+"' where GoodCode='" + SqlEscape(goodCode) + "'");
            sqlList.Add(tsql.ToString());
            // Both statements go to ExecuteNonQueryTran in one call, insert first.
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }
        /// <summary>
        /// 获取货品字符串
        /// </summary>
        /// <returns>货品字符串</returns>
        public string GetGoodStr()
        {
            // Selects unprocessed staged goods (HandleType 0) that have staged batches.
            // GetListTemp also drops any whose NewGoodCode is already live.
            List<JXC_Good_BaseInfoTempEx> goodList = this.GetListTemp("HandleType=0  and IsExitsBatchs=true", "");
            StringBuilder strBul = new StringBuilder();
            foreach (JXC_Good_BaseInfoTempEx model in goodList)
            {
                if (!string.IsNullOrEmpty(model.GoodCode) && !string.IsNullOrEmpty(model.ApvNo))
                {
                    // Each record is "code；；；approval number" followed by ！！！, for example
                    // "G1；；；A1！！！". Goods lacking either value are left out.
                    strBul.Append(string.Format("{0}；；；{1}！！！", model.GoodCode, model.ApvNo));
                }
            }
            // Returns an empty string when no staged good qualifies.
            return strBul.ToString();
        }
        /// <summary>
        /// 获取货品和条形码字符串
        /// </summary>
        /// <returns>货品字符串 货品/条形码</returns>
        public Dictionary<string, string> getGoodBarStr()
        {
            // Uses the same selection as GetGoodStr, so both describe the same set of staged
            // goods.
            Dictionary<string, string> goodBarDic = new Dictionary<string, string>();
            List<JXC_Good_BaseInfoTempEx> goodList = this.GetListTemp("HandleType=0  and IsExitsBatchs=true", "");
            StringBuilder strBul = new StringBuilder();
            foreach (JXC_Good_BaseInfoTempEx model in goodList)
            {
                if (!string.IsNullOrEmpty(model.GoodCode) && !string.IsNullOrEmpty(model.ApvNo))
                {
                    // Dictionary.Add throws ArgumentException on a repeated GoodCode. The barcode
                    // value may be null.
                    goodBarDic.Add(model.GoodCode, model.GoodBarCode);
                }
            }
            return goodBarDic;
        }
        /// <summary>
        /// 获取货品状态的对应值
        /// </summary>
        /// <param name="state">导入的数据值</param>
        /// <returns>数据库保存的值</returns>
        public int GetState(int state)
        {
            // Maps import state to stored state: 1→0, 2→1, 3→3, 4→2. The value 5 and any other
            // value give 0. Example: an import value of 4 is stored as 2.
            int num = 0;
            if (state == 1)
                num = 0;
            else if (state == 2)
                num = 1;
            else if (state == 3)
                num = 3;
            else if (state == 4)
                num = 2;
            else if (state == 5)
                num = 0;
            else
                num = 0;
            return num;
        }
        /// <summary>
        /// 获取货品分类对应值
        /// </summary>
        /// <param name="type">导入的数据值</param>
        /// <param name="goodType">货品自带属性</param>
        /// <returns>数据库保存的值</returns>
        public int? GetType(string type,out int? goodType)
        {
            // The return value feeds DrugType and goodType feeds GoodType. Both start as null, so
            // an unlisted code such as "9" gives null for both.
            int? Type = null;
            goodType = null;
            // Codes "1", "2" and "3" set GoodType 0 and a DrugType of 1, 0 or 2 respectively.
            if ("1" == type || "2" == type || "3" == type)
            {
                //如果是药品编码
                goodType = 0;
                if ("1" == type)
                    Type = 1;
                if ("2" == type)
                    Type = 0;
                // Code "3" overrides GoodType to 5 after the shared assignment of 0, so it ends as
                // DrugType 2 and GoodType 5.
                if ("3" == type)
                {
                    //如果是乙类OTC
                    goodType = 5;
                    Type = 2;
                }
                    
            }
            // Codes "4" to "8" only set GoodType (1, 3, 2, 4, 9) and leave DrugType null.
            if ("4" == type)
                goodType = 1;
            if ("5" == type)
                goodType = 3;
            if ("6" == type)
                goodType = 2;
            if ("7" == type)
                goodType = 4;
            if ("8" == type)
                goodType = 9;
            return Type;
        }
        /// <summary>
        /// 获取货品剂型对应值
        /// </summary>
        /// <param name="type">导入的数据值</param>
        /// <returns>数据库保存的值</returns>
        public string GetDoseType(string type)
        {
            // Empty or null input gives an empty name.
            if (string.IsNullOrEmpty(type))
                return "";
            string num = "";
            // Matching is exact and case-sensitive. A lowercase letter, or a letter not listed
            // such as "I", falls to default and yields "".
            switch (type)
            {
                case "A":
                    num = "片剂";
                    break;
                case "B":
                    num = "注射剂";
                    break;
                case "C":
                    num = "酊剂";
                    break;
                case "D":
                    num = "栓剂";
                    break;
                case "E":
                    num = "胶囊剂";
                    break;
                case "F":
                    num = "软膏剂";
                    break;
                case "G":
                    num = "眼膏剂";
                    break;
                case "H":
                    num = "丸剂";
                    break;
                case "K":
                    num = "糖浆剂";
                    break;
                case "L":
                    num = "气粉雾剂和喷雾剂";
                    break;
                case "M":
                    num = "膜剂";
                    break;
                case "N":
                    num = "颗粒剂";
                    break;
                case "O":
                    num = "口服容液体、混悬液、乳剂";
                    break;
                case "P":
                    num = "散剂";
                    break;
                case "Q":
                    num = "滴眼剂";
                    break;
                case "R":
                    num = "滴鼻剂";
                    break;
                case "S":
                    num = "洗剂";
                    break;
                case "T":
                    num = "搽剂";
                    break;
                case "U":
                    num = "凝胶剂";
                    break;
                case "V":
                    num = "透皮贴剂";
                    break;
                case "X":
                    num = "酒剂";
                    break;
                case "Z":
                    num = "其他";
                    break;
                default:
                    break;
            }
            return num;
        }
        /// <summary>
        /// 获取临时库存中出错的
        /// </summary>
        /// <returns></returns>
        public List<JXC_Good_Batch> GetNGoodExists()
        {
            // Lists staged batches whose staged good has no live row under its NewGoodCode. These
            // are the batches that InitalBatch's insert leaves out.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.* from jxc_good_batchtemp t ");
            strSql.Append(" inner join jxc_good_baseinfotemp bt  on t.goodcode=bt.GoodCode ");
            // Staged goods with a null NewGoodCode never match the inner query, so all their
            // batches are listed.
            strSql.Append("where not EXISTS (select b.GoodCode from jxc_good_baseinfo b where b.goodcode=bt.NewGoodCode)");
            return DBHelper.ReaderToList<JXC_Good_Batch>(strSql.ToString().Trim(), CommandType.Text);
        }
	 

		/// <summary>
		/// 根据ID获取数据
		/// </summary>
		/// <param name="ID">ID</param>
		/// <returns>实体</returns> 
		public JXC_B_DataLib GetModelDLib(int ID)
		{
			// Reads one JXC_B_DataLib row by its ID through a bound parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID, EditUserName, DataType, Code, SeqNo, Name, CanUserModify, CreateTime, EditTime, EditUserID  ");
			strSql.Append("  from JXC_B_DataLib ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameter = new DbParameter[]{
				DBFactory.CreateParameter("?ID", DbType.Int32,ID)};
			return DBHelper.ReaderToModel<JXC_B_DataLib>(strSql.ToString().Trim(), CommandType.Text, parameter);
		}
        /// <summary>
        /// 根据ID查询单位数据
        /// </summary>
        /// <param name="ID">ID</param>
        /// <returns>实体</returns> 
        public JXC_B_MediKInd GetModelMediKInd(int ID)
        {
            // Reads one JXC_B_MediKInd row by its ID through a bound parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, Code, Name, RbsRatio, SeqNo, CreateTime, EditTime, EditUserID, EditUserName  ");
            strSql.Append("  from JXC_B_MediKInd ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameter = new DbParameter[]{
				DBFactory.CreateParameter("?ID", DbType.Int32,ID)};
            return DBHelper.ReaderToModel<JXC_B_MediKInd>(strSql.ToString().Trim(), CommandType.Text, parameter);
        }

        /// <summary>
        /// 验证计量单位是否存在不存在增加计量单位
        /// </summary>
        /// <param name="Unit">计量单位</param>
        /// <param name="IsPackUnit">是否包装单位</param>
        public void ValidAddCalc(string Unit, bool IsPackUnit)
        {
            try
            {
                // The unit is looked up by Code through GetListCalc and, if absent, added with the
                // unit text as both Code and Name. Empty or null units are ignored.
                if (!string.IsNullOrEmpty(Unit) && GetListCalc(string.Format("Code = '{0}'", SqlEscape(Unit)), null).Count < 1)
                {
                    AddCalc(new JXC_B_CalculateUnit() {
                        Code = Unit,
                        Name = Unit,
                        IsPackUnit = IsPackUnit,
                        IsMaintenance = true,
                        CreateTime = System.DateTime.Now
                    });
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged through ErrorHandler and not rethrown, so the caller
                // cannot tell whether the unit was added.
                ErrorHandler.LogError(typeof(JXC_Good_BaseInfoService).Namespace, "计量单位添加出现异常", ex);
            }
        }
        /// <summary>
        /// 获取单位档案列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序</param>
        /// <returns>实体列表</returns>
        public List<JXC_B_CalculateUnit> GetListCalc(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, Code, Name, IsPackUnit, SeqNo, CreateTime, EditTime, EditUserID, EditUserName,IsMaintenance  ");
            strSql.Append("  from JXC_B_CalculateUnit ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // The query follows "where" directly, unlike GetList, which prefixes "and". A
                // condition written for one method does not fit the other.
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_CalculateUnit>(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 验证剂型是否存在不存在增加通用档案
        /// </summary>
        /// <param name="DoesType">剂型</param>
        public void ValidAddDLib(string DoesType)
        {
            try
            {
                // Only null is checked, so an empty string still gets a lookup and, if missing, an
                // entry. The lookup is scoped to DataType 'DoesType'.
                if (DoesType != null && GetListDLib(string.Format(" Code = '{0}' AND DataType = 'DoesType'", SqlEscape(DoesType)), null).Count < 1)
                {
                    AddDLib(new JXC_B_DataLib()
                    {
                        CanUserModify = true,
                        Code = DoesType,
                        CreateTime = System.DateTime.Now,
                        DataType = "DoesType",
                        Name = DoesType,
                    });
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, as in ValidAddCalc.
                ErrorHandler.LogError(typeof(JXC_Good_BaseInfoService).Namespace, "剂型添加出现异常", ex);
            }
        }
        /// <summary>
        /// 获得货品基础档案数据列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序</param>
        /// <returns>实体列表</returns>
        public List<JXC_B_DataLib> GetListDLib(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, EditUserName, DataType, Code, SeqNo, Name, CanUserModify, CreateTime, EditTime, EditUserID  ");
            strSql.Append("  from JXC_B_DataLib ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // Same "where" rule as GetListCalc: query is a complete condition with no prefix.
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_DataLib>(strSql.ToString().Trim(), CommandType.Text);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		/// <param name="model" type="Evsatra.Busi.Entity.JXC_B_DataLib">数据实体</param>
		/// <returns>是否成功</returns>
		public bool AddDLib(JXC_B_DataLib model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_B_DataLib(");
			strSql.Append("EditUserName,DataType,Code,SeqNo,Name,CanUserModify,CreateTime,EditTime,EditUserID");
			strSql.Append(") values (");
			strSql.Append("?EditUserName,?DataType,?Code,?SeqNo,?Name,?CanUserModify,?CreateTime,?EditTime,?EditUserID");
			strSql.Append(") ");
			// Every column comes from model. ValidAddDLib sets only some properties, so SeqNo,
			// EditTime and the editor fields take the entity's defaults.
			DbParameter[] parameter = new DbParameter[]{ 
				DBFactory.CreateParameter("?EditUserName", DbType.String, 32,model.EditUserName),
				DBFactory.CreateParameter("?DataType", DbType.String, 20,model.DataType),
				DBFactory.CreateParameter("?Code", DbType.String, 10,model.Code),
				DBFactory.CreateParameter("?SeqNo", DbType.Int32,model.SeqNo),
				DBFactory.CreateParameter("?Name", DbType.String, 50,model.Name),
				DBFactory.CreateParameter("?CanUserModify", DbType.Boolean,model.CanUserModify),
				DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
				DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime),
				DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID)};
			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameter);
			return rows > 0;
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model" type="Evsatra.Busi.Entity.JXC_B_CalculateUnit">数据实体</param>
        /// <returns>是否成功</returns>
        public bool AddCalc(JXC_B_CalculateUnit model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_CalculateUnit(");
            strSql.Append("Code,Name,IsPackUnit,SeqNo,CreateTime,EditTime,EditUserID,EditUserName,IsMaintenance");
            strSql.Append(") values (");
            strSql.Append("?Code,?Name,?IsPackUnit,?SeqNo,?CreateTime,?EditTime,?EditUserID,?EditUserName,?IsMaintenance");
            strSql.Append(") ");
            // Same all-columns insert for units. ValidAddCalc leaves SeqNo, EditTime and the
            // editor fields at their defaults.
            DbParameter[] parameter = new DbParameter[]{ 
				DBFactory.CreateParameter("?Code", DbType.String, 10,model.Code),
				DBFactory.CreateParameter("?Name", DbType.String, 50,model.Name),
				DBFactory.CreateParameter("?IsPackUnit", DbType.Boolean,model.IsPackUnit),
				DBFactory.CreateParameter("?SeqNo", DbType.Int32,model.SeqNo),
				DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
				DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime),
				DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
				DBFactory.CreateParameter("?EditUserName", DbType.String, 32,model.EditUserName),
				DBFactory.CreateParameter("?IsMaintenance", DbType.Boolean,model.IsMaintenance)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameter);
            return rows > 0;
        }


        #region 货品库存查询
        /// <summary>
        /// return the count with the select condition
        /// </summary>
        /// <returns>count</returns>
        public int GetCountBatch(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // No state filter applies here. Every JXC_Good_Batch row is counted unless query
            // narrows the set.
            strSql.Append("select count(1) from JXC_Good_Batch ");

            if (!string.IsNullOrEmpty(query))
            {
                // query follows "where" directly, as in the other lookup lists.
                strSql.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }
        #endregion
        /// <summary>
        /// 获得企业档案列表,客服通用
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序</param>
        /// <returns>实体列表</returns>
        public List<JXC_S_CorpInfo> GetListCorp(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads company records with a fixed column list.
            strSql.Append("select ID, LinkName, LinkTel, Mobile, QQ, MSN, Email, Products, CorpName, CorpCode, OrgDeptNo, CorpPassword, AreaCode, AreaName, CorpAdress, License,CorpTypeCode,CorpTypeName  ");
            strSql.Append("  from jxc_s_corpinfo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // Same "where" rule as GetListCalc and GetListDLib.
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_CorpInfo>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 提取数量字段
        /// </summary>
        /// <param name="str">字符串</param>
        /// <returns>提取后的字符串</returns>
        public string IsNumber(string str)
        {
            // Collects, in order, every digit, 'A' and space in str. Example: "ab12" gives "12",
            // and "1x2" gives "12".
            string firstStr = string.Empty;
            for (int i = 0; i < str.Length; i++)
            {
                if (char.IsNumber(str, i))
                {
                    firstStr = firstStr + str.Substring(i, 1);
                }
                else if (str.Substring(i, 1) == "A" || str.Substring(i, 1) == " ")
                {
                    // 'A' and spaces are kept alongside the digits, so "A 5" collects all three
                    // characters.
                    firstStr = firstStr + str.Substring(i, 1);
                }
            }
            // Looks for the collected run inside the original. Scattered characters such as "1x2"
            // collect to "12", which is not found, so the result stays "12".
            int firstIndex = str.LastIndexOf(firstStr);//上次查找到firstStr的位置
            if (firstIndex != 0 && firstIndex != -1)
            {
                // When the run is found after the first character and the character before it is a
                // letter, that letter is prefixed. Example: "ab12" gives "b12".
                if (Char.IsLetter(str, firstIndex - 1))
                {
                    firstStr = str.Substring(firstIndex - 1, 1) + firstStr;
                }
            }
            return firstStr;
        }


        /// <summary>
        /// 判断货品名称 规格 单位 转换率是否一致 属性一致 可以进行自动匹配
        /// </summary>
        /// <param name="model">货品中信息对象</param>
        /// <param name="temp">货品信息临时表</param>
        /// <returns>表示是否匹配</returns>
        public bool isCanMatch(JXC_Good_BaseInfoTempEx model, JXC_Good_BaseInfoTemp temp)
        {
            //规格 单位 转换率 
            bool isGoodNameCanMatch = false;//判断 通用名称是否能够匹配
            // The names match when either GoodName or ProductName of model equals either name of
            // temp. Without such a match the method returns false before looking at the style.
            if (!string.IsNullOrEmpty(model.GoodName))
            {
                if (model.GoodName.Equals(temp.GoodName) || model.GoodName.Equals(temp.ProductName))
                {
                    isGoodNameCanMatch = true;

                }
            }
            if (!string.IsNullOrEmpty(model.ProductName))
            {
                if (model.ProductName.Equals(temp.GoodName) || model.ProductName.Equals(temp.ProductName))
                {
                    isGoodNameCanMatch = true;
                }
            }
            if (!isGoodNameCanMatch)
            {
                return false;
            }
            // A style containing "*" is never matched. model.Style must not be null here.
            if (model.Style.Contains("*"))
            {
                return false;
            }

            string firstStr = "";
            int isNumberFlag = 0;
            // Collects the first run of digits in the style. Any digit appearing after a non-digit
            // that follows the run returns false. Example: "10ml" gives "10", while "0.5g" fails
            // at the "5".
            for (int i = 0; i < model.Style.Length; i++)//遍历规格
            {
                if (char.IsNumber(model.Style, i))
                {
                    // isNumberFlag is set once a non-digit follows the collected digits. From then
                    // on, any further digit ends the match.
                    if (isNumberFlag == 1)//数字之后又出现数字 不支持匹配
                    {
                        return false;
                    }
                    firstStr = firstStr + model.Style.Substring(i, 1);//提取数字
                }
                else
                {
                    if (!string.IsNullOrEmpty(firstStr))//如果值的第一个不为空 1.则证明是单位 
                    {
                        isNumberFlag = 1;//界定值 
                    }
                }
            }
            //通用名称 可以匹配成功
            if (string.IsNullOrEmpty(firstStr))//值为空 则证明该值中没有关键数据 不支持匹配
            {
                // A style with no digits gives no number to compare, so it never matches.
                return false;
            }
            else
            {
                //开始对特殊数据进行判断 
                if (model.Style.Contains("ml") || model.Style.Contains("毫升"))
                {
                    // Volume styles match when temp.BaseStyle contains the number, ConvertRate is
                    // 1 and the unit is 盒, 瓶 or 支. temp.BaseStyle and temp.Unit must not be null.
                    return temp.BaseStyle.Contains(firstStr) && temp.ConvertRate == 1 && (temp.Unit.Equals("盒") || temp.Unit.Equals("瓶") || temp.Unit.Equals("支"));
                }
                else if (model.Style.Contains("mg") || model.Style.Contains("毫克"))
                {
                    // The "mg" test comes before the "g" test. Both branches apply the same rule,
                    // so either order gives the same result.
                    return temp.BaseStyle.Contains(firstStr) && temp.ConvertRate == 1 && (temp.Unit.Equals("盒") || temp.Unit.Equals("瓶") || temp.Unit.Equals("支"));
                }
                else if (model.Style.Contains("g") || model.Style.Contains("克"))
                {
                    // "g" also matches any style containing that letter, so such styles use the
                    // BaseStyle rule rather than the count rule below.
                    return temp.BaseStyle.Contains(firstStr) && temp.ConvertRate == 1 && (temp.Unit.Equals("盒") || temp.Unit.Equals("瓶") || temp.Unit.Equals("支"));
                }
                else
                {
                    // Count styles match when the number equals temp.ConvertRate and the unit is 盒
                    // or 瓶. Example: "24片" matches a temp good with rate 24 sold by 盒.
                    if (firstStr.Equals(temp.ConvertRate.ToString()))
                    {
                        if (temp.Unit.Equals("盒"))
                        {
                            return true;
                        }
                        else if (temp.Unit.Equals("瓶"))
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// 转义拼入SQL字符串中的引号与反斜杠
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string SqlEscape(string value)
        {
            // null becomes an empty string, so callers splicing the result always get '' rather
            // than the text null.
            if (value == null)
                return string.Empty;
            // Doubles backslashes and then single quotes, so a'b becomes a''b. This is the only
            // escaping applied to text spliced into the statements in this class.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
	}

}
