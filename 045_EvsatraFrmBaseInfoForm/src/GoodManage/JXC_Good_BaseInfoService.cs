/*
 * Reads and writes goods (drug) master data and the tables tied to it: lookup entries, units,
 * first-approval records, points and gift settings, stocktakes, batches, supervision-code
 * mappings, image references and hidden-data logs, all through DBHelper with MySQL-style SQL.
 * Reads of goods treat State -1 as removed, and two guard methods report whether active points or
 * gift settings still name a goods code. Add and Update send a summary notice through LoadData and
 * LoadDataWCF before writing. Multi-statement work such as a stocktake audit is built as an
 * ordered list of SQL strings, with literals escaped by SqlText or CommonUtil.InputText, and
 * passed to ExecuteNonQueryTran. Every query and order argument is a raw SQL fragment appended as
 * is, so callers must pass valid conditions for the target table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.Query;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
	/// <summary>
	/// 药品基础资料 服务;
	/// </summary>
	public partial class JXC_Good_BaseInfoService
	{
        #region JXC_Good_BaseInfo
         /// <summary>
         /// Loads one goods record by its code. Rows with State -1 count as removed everywhere in
         /// this class and are filtered out here, so a removed code and an unknown code give the
         /// same result.
         /// </summary>
         public JXC_Good_BaseInfo GetModel(string GoodCode)
		{
			
			// The column list is split across several appends. Keep the leading spaces and commas
			// at each seam, or two names run together into one invalid identifier.
			var strSql=new StringBuilder();
			strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style, UseMonth, IsImport, Factory, FactoryAddr,");
			strSql.Append(" MftDateAccuracy, GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
			strSql.Append(" NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
			strSql.Append(" MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
			// MinStcQty is read under the alias MinStkQty so that the name matches the MinStkQty
			// property. Add and Update bind that same property back to the MinStcQty column, so a
			// load and then a save keeps the value.
			strSql.Append(" PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty MinStkQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
			strSql.Append(" RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            strSql.Append(" SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,BaseStyle  ");
            strSql.Append(" ,MonType");
			strSql.Append(",ApvNoValidity, CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append(",ChkNo,IsDiscount,SpecialOfferList,SpecialOfferValue,SpecialDrgType,ABCState,Incompatibility,FixedPrice ");
            strSql.Append("  from JXC_Good_BaseInfo ");
			// Only the key is bound as a parameter. The State test is literal, and the match is on
			// the exact code.
			strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode)			};

			// The result when no row matches is whatever ReaderToModel returns. Unlike
			// GetGoodBatchModel, this method does not put an empty object in its place.
			return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
		}
        /// <summary>
		/// 新增药品资料;
		/// </summary>
		public bool Add(JXC_Good_BaseInfo model)
		{
			// Inserts a complete goods row. Each column in the first list pairs by position with a
			// placeholder in the values list and by name with a parameter below, so a new column
			// has to be added in all three places.
			StringBuilder strSql=new StringBuilder();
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
			strSql.Append(",ApvNoValidity, CreateTime, EditUserID, EditUserName, EditTime");
            // IsUpDate_BMS and MaintanceFlag are written on insert but are not in GetModel's
            // column list. A model loaded by GetModel therefore carries the entity's own defaults
            // for them.
            strSql.Append(",IsDiscount,SpecialOfferList,SpecialOfferValue,SpecialDrgType,IsUpDate_BMS,ABCState,Incompatibility,FixedPrice");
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
			strSql.Append(",?ApvNoValidity,?CreateTime,?EditUserID,?EditUserName,?EditTime");
            strSql.Append(",?IsDiscount,?SpecialOfferList,?SpecialOfferValue,?SpecialDrgType,?IsUpDate_BMS,?ABCState,?Incompatibility,?FixedPrice");
			strSql.Append(") ");
			// The lengths passed to CreateParameter follow the column sizes, and entries without a
			// length leave sizing to the factory. The ?MinStcQty parameter takes model.MinStkQty,
			// matching the alias used in GetModel.
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode",DbType.String,model.GoodCode),
					DBFactory.CreateParameter("?ProductName",DbType.String,50,model.ProductName),
					DBFactory.CreateParameter("?DoCode",DbType.String,15,model.DoCode),
					DBFactory.CreateParameter("?DoesType",DbType.String,10,model.DoesType),
					DBFactory.CreateParameter("?Style",DbType.String,10,model.Style),
					DBFactory.CreateParameter("?UseMonth",DbType.Int32,model.UseMonth),
					DBFactory.CreateParameter("?IsImport",DbType.Boolean,model.IsImport),
					DBFactory.CreateParameter("?Factory",DbType.String,50,model.Factory),
					DBFactory.CreateParameter("?FactoryAddr",DbType.String,50,model.FactoryAddr),
					DBFactory.CreateParameter("?MftDateAccuracy",DbType.Int32,model.MftDateAccuracy),
					DBFactory.CreateParameter("?GoodStdCode",DbType.String,50,model.GoodStdCode),
					DBFactory.CreateParameter("?ValidPeriodAccuracy",DbType.Int32,model.ValidPeriodAccuracy),
					DBFactory.CreateParameter("?DrugType",DbType.Int32,model.DrugType),
					DBFactory.CreateParameter("?ApvNo",DbType.String,50,model.ApvNo),
					DBFactory.CreateParameter("?StmType",DbType.Boolean,model.StmType),
					DBFactory.CreateParameter("?Category",DbType.String,20,model.Category),
					DBFactory.CreateParameter("?IsCanRetail",DbType.Boolean,model.IsCanRetail),
					DBFactory.CreateParameter("?NewPurcPrice",DbType.Decimal,model.NewPurcPrice),
					DBFactory.CreateParameter("?NewRetailPurcPrice",DbType.Decimal,model.NewRetailPurcPrice),
					DBFactory.CreateParameter("?SalePrice",DbType.Decimal,model.SalePrice),
					DBFactory.CreateParameter("?Unit",DbType.String,model.Unit),
					DBFactory.CreateParameter("?GbCode",DbType.String,50,model.GbCode),
					DBFactory.CreateParameter("?RetailUnit",DbType.String,model.RetailUnit),
					DBFactory.CreateParameter("?RetailRate",DbType.Int32,model.RetailRate),
					DBFactory.CreateParameter("?RetailPrice",DbType.Decimal,model.RetailPrice),
					DBFactory.CreateParameter("?MinSalePrice",DbType.Decimal,model.MinSalePrice),
					DBFactory.CreateParameter("?StkQty",DbType.Int32,model.StkQty),
					DBFactory.CreateParameter("?RetailStkQty",DbType.Int32,model.RetailStkQty),
					DBFactory.CreateParameter("?MemberPrice",DbType.Decimal,model.MemberPrice),
					DBFactory.CreateParameter("?OPrice",DbType.Decimal,model.OPrice),
					DBFactory.CreateParameter("?SpcPriceFDate",DbType.DateTime,model.SpcPriceFDate),
					DBFactory.CreateParameter("?SpcPriceTDate",DbType.DateTime,model.SpcPriceTDate),
					DBFactory.CreateParameter("?GoodType",DbType.Int32,model.GoodType),
					DBFactory.CreateParameter("?DaySpcPrice",DbType.Decimal,model.DaySpcPrice),
					DBFactory.CreateParameter("?DaySpcLmtQty",DbType.Int32,model.DaySpcLmtQty),
					DBFactory.CreateParameter("?TimeSpcStart",DbType.String,model.TimeSpcStart),
					DBFactory.CreateParameter("?TimeSpcEnd",DbType.String,model.TimeSpcEnd),
					DBFactory.CreateParameter("?TimePrice",DbType.Decimal,model.TimePrice),
					DBFactory.CreateParameter("?TimeSpcLmtQty",DbType.Int32,model.TimeSpcLmtQty),
					DBFactory.CreateParameter("?PurcPeriod",DbType.Int32,model.PurcPeriod),
					DBFactory.CreateParameter("?MinPurcQty",DbType.Int32,model.MinPurcQty),
					DBFactory.CreateParameter("?MaxStcQty",DbType.Int32,model.MaxStcQty),
					DBFactory.CreateParameter("?MinStcQty",DbType.Int32,model.MinStkQty),
					DBFactory.CreateParameter("?BType",DbType.String,10,model.BType),
					DBFactory.CreateParameter("?StkNo",DbType.String,model.StkNo),
					DBFactory.CreateParameter("?ShelfNo",DbType.String,model.ShelfNo),
					DBFactory.CreateParameter("?LmtPurcQty",DbType.Int32,model.LmtPurcQty),
					DBFactory.CreateParameter("?GradeRate",DbType.Decimal ,model.GradeRate),
					DBFactory.CreateParameter("?CommMethod",DbType.Int32,model.CommMethod),
					DBFactory.CreateParameter("?CommQty",DbType.Decimal ,model.CommQty),
					DBFactory.CreateParameter("?IsFavourable",DbType.Boolean,model.IsFavourable),
					DBFactory.CreateParameter("?RcpDrgType",DbType.Int32,model.RcpDrgType),
					DBFactory.CreateParameter("?SBNo",DbType.String,20,model.SBNo),
					DBFactory.CreateParameter("?MiType",DbType.String,10,model.MiType),
					DBFactory.CreateParameter("?YBDrgType",DbType.Int32,model.YBDrgType),
					DBFactory.CreateParameter("?RegNo",DbType.String,20,model.RegNo),
					DBFactory.CreateParameter("?PrdctionLcsNo",DbType.String,20,model.PrdctionLcsNo),
					DBFactory.CreateParameter("?RegMarks",DbType.String,30,model.RegMarks),
					DBFactory.CreateParameter("?ChkRpt",DbType.String,50,model.ChkRpt),
					DBFactory.CreateParameter("?InPart",DbType.String,100,model.InPart),
					DBFactory.CreateParameter("?StorageCdtion",DbType.Int32,model.StorageCdtion),
					DBFactory.CreateParameter("?IsChinaReame",DbType.Boolean,model.IsChinaReame),
					DBFactory.CreateParameter("?IsFirstApvTable",DbType.Boolean,model.IsFirstApvTable),
					DBFactory.CreateParameter("?RxType",DbType.String,10,model.RxType),
					DBFactory.CreateParameter("?SubType",DbType.String,10,model.SubType),
					DBFactory.CreateParameter("?CuringWay",DbType.Int32,model.CuringWay),
					DBFactory.CreateParameter("?State",DbType.Int32,model.State),
                    DBFactory.CreateParameter("?MaintanceFlag",DbType.Int32,model.MaintanceFlag),
					DBFactory.CreateParameter("?GoodBarCode",DbType.String,50,model.GoodBarCode),
					DBFactory.CreateParameter("?GoodName",DbType.String,50,model.GoodName),
					DBFactory.CreateParameter("?MinUnit",DbType.String,50,model.MinUnit),
					DBFactory.CreateParameter("?MinUnitCount",DbType.Int32,model.MinUnitCount),
					DBFactory.CreateParameter("?ConvertRate",DbType.Int32,model.ConvertRate),
					DBFactory.CreateParameter("?AddType",DbType.Int32,model.AddType),
					DBFactory.CreateParameter("?FactoryDoCode",DbType.String,32,model.FactoryDoCode),
                    DBFactory.CreateParameter("?BaseStyle",DbType.String,10,model.BaseStyle),
                    DBFactory.CreateParameter("?MonType",DbType.String,24,model.MonType),
					DBFactory.CreateParameter("?ApvNoValidity",DbType.DateTime,model.ApvNoValidity),
					DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID),
					DBFactory.CreateParameter("?EditUserName",DbType.String,255,model.EditUserName),
					DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
                    DBFactory.CreateParameter("?IsDiscount",DbType.Boolean,model.IsDiscount),
                    DBFactory.CreateParameter("?SpecialOfferList",DbType.String,model.SpecialOfferList),
                    DBFactory.CreateParameter("?SpecialOfferValue",DbType.Decimal,model.SpecialOfferValue),
                    DBFactory.CreateParameter("?SpecialDrgType",DbType.Int32,model.SpecialDrgType),
                    DBFactory.CreateParameter("?IsUpDate_BMS",DbType.Boolean,model.IsUpDate_BMS),
                    DBFactory.CreateParameter("?ABCState",DbType.String,32,model.ABCState),
                    DBFactory.CreateParameter("?Incompatibility",DbType.String,model.Incompatibility),
					DBFactory.CreateParameter("?FixedPrice",DbType.Decimal,model.FixedPrice)                    };

            int rows;
            // The upload notice is built and sent before the insert, inside a catch-all. Any
            // failure there is dropped without a trace and never stops the insert. The notice also
            // goes out when the insert below then throws or affects no row.
            try
            {
                Evsatra_UpLoad up = new Evsatra_UpLoad();
                // OperaType 1 marks an add. Update sends the same record shape with OperaType 2.
                up.OperaType = 1;
                // Both times are sent as yyyy-MM-dd HH:mm:ss text. OperaTime is the local clock at
                // call time, OrderTime is the record's own EditTime, and the goods code also
                // serves as the order number.
                up.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                up.OrderNo = model.GoodCode;
                up.OrderTime = model.EditTime.ToString("yyyy-MM-dd HH:mm:ss");
                up.GoodCode = model.GoodCode;
                up.GoodName = model.GoodName;
                up.Factory = model.Factory;
                // ConvertRate is an integer on the model and is sent as its decimal text, for
                // example 12 becomes "12".
                up.ConvertRate = model.ConvertRate.ToString();
                up.Unit = model.Unit;
                up.Style = model.Style;
                up.ApvNo = model.ApvNo;

                // The notice is first passed to LoadData.SetStaticList and then to
                // LoadDataWCF.Add. Neither call's outcome affects what Add returns.
                LoadData.SetStaticList(up);
                LoadDataWCF.Add(up);
            }
            catch { }

			// The insert runs on its own, outside any transaction list. A duplicate key or other
			// database error reaches the caller, because only the upload step above is wrapped in
			// try/catch.
			rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
 		}

		/// <summary>
		/// 删除药品资料;
		/// </summary>
		public bool Delete(string GoodCode)
		{
			
			// Removes the goods row outright whatever its State, whereas the reads only hide State
			// -1 rows. Image rows under the same code are left in place; DeleteByGoodCode removes
			// them too.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JXC_Good_BaseInfo ");
			strSql.Append(" where GoodCode=?GoodCode  ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode)			};

			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
 		}

        /// <summary>
        /// 根据药品编码删除药品记录，事物处理；
        /// </summary>
        /// <param name="GoodCode">药品编码</param>
        /// <returns></returns>
        public bool DeleteByGoodCode(string GoodCode)
        {
            // Both deletes go to ExecuteNonQueryTran together, so the goods row and its images
            // (those whose OrdID equals the goods code) are removed as one unit. The code is
            // embedded as a quoted literal after CommonUtil.InputText rather than bound as a
            // parameter.
            List<string> sqlTran = new List<string>();
            sqlTran.Add(" delete from JXC_Good_BaseInfo where GoodCode='" + CommonUtil.InputText(GoodCode) + "'");
            sqlTran.Add(" delete from jxc_s_imgfiles where OrdID='" + CommonUtil.InputText(GoodCode) + "'");//删除图片资料
            return DBHelper.ExecuteNonQueryTran(sqlTran);
        }

        /// <summary>
		/// 更新药品类型记录;
		/// </summary>
		public bool Update(JXC_B_DataLib model)
		{
			// Overwrites every column of the lookup row with the given ID, including CreateTime.
			// The model must therefore carry the original values of fields it does not mean to
			// change. An unknown ID updates nothing and returns false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_B_DataLib set ");
			strSql.Append(" EditUserName = ?EditUserName , ");
			strSql.Append(" DataType = ?DataType , ");
			strSql.Append(" Code = ?Code , ");
			strSql.Append(" SeqNo = ?SeqNo , ");
			strSql.Append(" Name = ?Name , ");
			strSql.Append(" CanUserModify = ?CanUserModify , ");
			strSql.Append(" CreateTime = ?CreateTime , ");
			strSql.Append(" EditTime = ?EditTime , ");
			strSql.Append(" EditUserID = ?EditUserID  ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.Int32,model.ID),
					DBFactory.CreateParameter("?EditUserName",DbType.String,32,model.EditUserName),
					DBFactory.CreateParameter("?DataType",DbType.String,20,model.DataType),
					DBFactory.CreateParameter("?Code",DbType.String,10,model.Code),
					DBFactory.CreateParameter("?SeqNo",DbType.Int32,model.SeqNo),
					DBFactory.CreateParameter("?Name",DbType.String,50,model.Name),
					DBFactory.CreateParameter("?CanUserModify",DbType.Boolean,model.CanUserModify),
					DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
					DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID)			};

			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
 		}

		/// <summary>
		/// 更新药品资料;
		/// </summary>
		public bool Update(JXC_Good_BaseInfo model,string strGoodCode)
		{
			// Rewrites every listed column of one goods row from the model. Fields left at their
			// defaults on the model are stored as those defaults, so callers should start from a
			// loaded record.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_Good_BaseInfo set ");
			// GoodCode is set from strGoodCode, while the WHERE clause finds the row by
			// model.GoodCode. Passing the same value leaves the key unchanged; passing a different
			// one renames it. Example: model.GoodCode 000042 with strGoodCode 000099 moves row
			// 000042 to code 000099.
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
			strSql.Append(" FactoryDoCode=?FactoryDoCode, ");
            strSql.Append(" BaseStyle=?BaseStyle, ");
            strSql.Append(" MonType=?MonType ,");
			strSql.Append(" ApvNoValidity = ?ApvNoValidity , ");
			strSql.Append(" CreateTime = ?CreateTime , ");
			strSql.Append(" EditUserID = ?EditUserID , ");
			strSql.Append(" EditUserName = ?EditUserName , ");
			strSql.Append(" EditTime = ?EditTime  ,");
            strSql.Append(" IsDiscount = ?IsDiscount  ,");
            strSql.Append(" SpecialOfferList = ?SpecialOfferList  ,");
            strSql.Append(" SpecialOfferValue = ?SpecialOfferValue,  ");
            strSql.Append(" SpecialDrgType = ?SpecialDrgType,  ");
            strSql.Append(" ABCState = ?ABCState,  ");
            strSql.Append(" Incompatibility = ?Incompatibility,  ");
            strSql.Append(" FixedPrice=?FixedPrice");
			// The row selector is a quoted literal built from model.GoodCode, not a parameter.
			// When a rename is meant, this is the old key.
			strSql.Append(String.Format(" where GoodCode='{0}'  ", CommonUtil.InputText(model.GoodCode)));
			// IsUpDate_BMS has no parameter here, so Update leaves that column as it was.
			// CreateTime is overwritten from the model like every other field.
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode",DbType.String,strGoodCode),
					DBFactory.CreateParameter("?ProductName",DbType.String,50,model.ProductName),
					DBFactory.CreateParameter("?DoCode",DbType.String,15,model.DoCode),
					DBFactory.CreateParameter("?DoesType",DbType.String,10,model.DoesType),
					DBFactory.CreateParameter("?Style",DbType.String,10,model.Style),
					DBFactory.CreateParameter("?UseMonth",DbType.Int32,model.UseMonth),
					DBFactory.CreateParameter("?IsImport",DbType.Boolean,model.IsImport),
					DBFactory.CreateParameter("?Factory",DbType.String,50,model.Factory),
					DBFactory.CreateParameter("?FactoryAddr",DbType.String,50,model.FactoryAddr),
					DBFactory.CreateParameter("?MftDateAccuracy",DbType.Int32,model.MftDateAccuracy),
					DBFactory.CreateParameter("?GoodStdCode",DbType.String,50,model.GoodStdCode),
					DBFactory.CreateParameter("?ValidPeriodAccuracy",DbType.Int32,model.ValidPeriodAccuracy),
					DBFactory.CreateParameter("?DrugType",DbType.Int32,model.DrugType),
					DBFactory.CreateParameter("?ApvNo",DbType.String,50,model.ApvNo),
					DBFactory.CreateParameter("?StmType",DbType.Boolean,model.StmType),
					DBFactory.CreateParameter("?Category",DbType.String,20,model.Category),
					DBFactory.CreateParameter("?IsCanRetail",DbType.Boolean,model.IsCanRetail),
					DBFactory.CreateParameter("?NewPurcPrice",DbType.Decimal,model.NewPurcPrice),
					DBFactory.CreateParameter("?NewRetailPurcPrice",DbType.Decimal,model.NewRetailPurcPrice),
					DBFactory.CreateParameter("?SalePrice",DbType.Decimal,model.SalePrice),
					DBFactory.CreateParameter("?Unit",DbType.String,model.Unit),
					DBFactory.CreateParameter("?GbCode",DbType.String,50,model.GbCode),
					DBFactory.CreateParameter("?RetailUnit",DbType.String,model.RetailUnit),
					DBFactory.CreateParameter("?RetailRate",DbType.Int32,model.RetailRate),
					DBFactory.CreateParameter("?RetailPrice",DbType.Decimal,model.RetailPrice),
					DBFactory.CreateParameter("?MinSalePrice",DbType.Decimal,model.MinSalePrice),
					DBFactory.CreateParameter("?StkQty",DbType.Int32,model.StkQty),
					DBFactory.CreateParameter("?RetailStkQty",DbType.Int32,model.RetailStkQty),
					DBFactory.CreateParameter("?MemberPrice",DbType.Decimal,model.MemberPrice),
					DBFactory.CreateParameter("?OPrice",DbType.Decimal,model.OPrice),
					DBFactory.CreateParameter("?SpcPriceFDate",DbType.DateTime,model.SpcPriceFDate),
					DBFactory.CreateParameter("?SpcPriceTDate",DbType.DateTime,model.SpcPriceTDate),
					DBFactory.CreateParameter("?GoodType",DbType.Int32,model.GoodType),
					DBFactory.CreateParameter("?DaySpcPrice",DbType.Decimal,model.DaySpcPrice),
					DBFactory.CreateParameter("?DaySpcLmtQty",DbType.Int32,model.DaySpcLmtQty),
					DBFactory.CreateParameter("?TimeSpcStart",DbType.String,model.TimeSpcStart),
					DBFactory.CreateParameter("?TimeSpcEnd",DbType.String,model.TimeSpcEnd),
					DBFactory.CreateParameter("?TimePrice",DbType.Decimal,model.TimePrice),
					DBFactory.CreateParameter("?TimeSpcLmtQty",DbType.Int32,model.TimeSpcLmtQty),
					DBFactory.CreateParameter("?PurcPeriod",DbType.Int32,model.PurcPeriod),
					DBFactory.CreateParameter("?MinPurcQty",DbType.Int32,model.MinPurcQty),
					DBFactory.CreateParameter("?MaxStcQty",DbType.Int32,model.MaxStcQty),
					DBFactory.CreateParameter("?MinStcQty",DbType.Int32,model.MinStkQty),
					DBFactory.CreateParameter("?BType",DbType.String,10,model.BType),
					DBFactory.CreateParameter("?StkNo",DbType.String,model.StkNo),
					DBFactory.CreateParameter("?ShelfNo",DbType.String,model.ShelfNo),
					DBFactory.CreateParameter("?LmtPurcQty",DbType.Int32,model.LmtPurcQty),
					DBFactory.CreateParameter("?GradeRate",DbType.Decimal ,model.GradeRate),
					DBFactory.CreateParameter("?CommMethod",DbType.Int32,model.CommMethod),
					DBFactory.CreateParameter("?CommQty",DbType.Decimal ,model.CommQty),
					DBFactory.CreateParameter("?IsFavourable",DbType.Boolean,model.IsFavourable),
					DBFactory.CreateParameter("?RcpDrgType",DbType.Int32,model.RcpDrgType),
					DBFactory.CreateParameter("?SBNo",DbType.String,20,model.SBNo),
					DBFactory.CreateParameter("?MiType",DbType.String,10,model.MiType),
					DBFactory.CreateParameter("?YBDrgType",DbType.Int32,model.YBDrgType),
					DBFactory.CreateParameter("?RegNo",DbType.String,20,model.RegNo),
					DBFactory.CreateParameter("?PrdctionLcsNo",DbType.String,20,model.PrdctionLcsNo),
					DBFactory.CreateParameter("?RegMarks",DbType.String,30,model.RegMarks),
					DBFactory.CreateParameter("?ChkRpt",DbType.String,50,model.ChkRpt),
					DBFactory.CreateParameter("?InPart",DbType.String,100,model.InPart),
					DBFactory.CreateParameter("?StorageCdtion",DbType.Int32,model.StorageCdtion),
					DBFactory.CreateParameter("?IsChinaReame",DbType.Boolean,model.IsChinaReame),
					DBFactory.CreateParameter("?IsFirstApvTable",DbType.Boolean,model.IsFirstApvTable),
					DBFactory.CreateParameter("?RxType",DbType.String,10,model.RxType),
					DBFactory.CreateParameter("?SubType",DbType.String,10,model.SubType),
					DBFactory.CreateParameter("?CuringWay",DbType.Int32,model.CuringWay),
					DBFactory.CreateParameter("?State",DbType.Int32,model.State),
                    DBFactory.CreateParameter("?MaintanceFlag",DbType.Int32,model.MaintanceFlag),
					DBFactory.CreateParameter("?GoodBarCode",DbType.String,50,model.GoodBarCode),
					DBFactory.CreateParameter("?GoodName",DbType.String,50,model.GoodName),
					DBFactory.CreateParameter("?MinUnit",DbType.String,50,model.MinUnit),
					DBFactory.CreateParameter("?MinUnitCount",DbType.Int32,model.MinUnitCount),
					DBFactory.CreateParameter("?ConvertRate",DbType.Int32,model.ConvertRate),
					DBFactory.CreateParameter("?AddType",DbType.Int32,model.AddType),
					DBFactory.CreateParameter("?FactoryDoCode",DbType.String,32,model.FactoryDoCode),
                    DBFactory.CreateParameter("?BaseStyle",DbType.String,10,model.BaseStyle),
                    DBFactory.CreateParameter("?MonType",DbType.String,24,model.MonType),
					DBFactory.CreateParameter("?ApvNoValidity",DbType.DateTime,model.ApvNoValidity),
					DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID),
					DBFactory.CreateParameter("?EditUserName",DbType.String,255,model.EditUserName),
					DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
                    DBFactory.CreateParameter("?IsDiscount",DbType.Boolean,model.IsDiscount),
                    DBFactory.CreateParameter("?SpecialOfferList",DbType.String,model.SpecialOfferList),
                    DBFactory.CreateParameter("?SpecialOfferValue",DbType.Decimal,model.SpecialOfferValue),
                    DBFactory.CreateParameter("?SpecialDrgType",DbType.Int32,model.SpecialDrgType),
                    DBFactory.CreateParameter("?ABCState",DbType.String,model.ABCState),
                    DBFactory.CreateParameter("?Incompatibility",DbType.String,model.Incompatibility),
					DBFactory.CreateParameter("?FixedPrice",DbType.Decimal,model.FixedPrice)			};

            int rows;
            // This follows the same upload-before-write pattern as Add. Failures are swallowed,
            // and the notice is sent even if the update then matches no row.
            try
            {
                Evsatra_UpLoad up = new Evsatra_UpLoad();
                // OperaType 2 marks an edit. The notice reports model.GoodCode, which is the row's
                // old code when strGoodCode renames it.
                up.OperaType = 2;
                up.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                up.OrderNo = model.GoodCode;
                up.OrderTime = model.EditTime.ToString("yyyy-MM-dd HH:mm:ss");
                up.GoodCode = model.GoodCode;
                up.GoodName = model.GoodName;
                up.Factory = model.Factory;
                up.ConvertRate = model.ConvertRate.ToString ();
                up.Unit = model.Unit;
                up.Style = model.Style;
                up.ApvNo = model.ApvNo;

                LoadData.SetStaticList(up);
                LoadDataWCF.Add(up);
            }
            catch { }

			// Returns false when no row had model.GoodCode, for example after that code was
			// already renamed or deleted.
			rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
 		}

		/// <summary>
		/// 得到药品资料记录总数;
		/// </summary>
		public int GetCount(string query)
		{
			// Counts goods not marked State -1. The query argument is a raw SQL condition joined
			// with AND. Example: query GoodType=1 produces select count(1) from JXC_Good_BaseInfo
			// where state!=-1 and GoodType=1.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from JXC_Good_BaseInfo ");
            strSql.Append(" where state!=-1");
            // Only null or empty means no filter here. A whitespace-only query is still appended
            // after "and", whereas GetList trims the argument before testing it.
            if (!String.IsNullOrEmpty(query))
			{
                strSql.Append(" and " + query);
			}
			object obj= DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
			return Convert.ToInt32(obj);
		}

		/// <summary>
		/// 得到药品资料列表(指定排序);
		/// </summary>
		public List<JXC_Good_BaseInfo> GetList(string query,string order)
		{
			
			// Lists all goods not marked State -1, optionally narrowed by a raw condition and
			// sorted by a raw ORDER BY expression. Null, empty or whitespace-only arguments are
			// skipped. GetDupRegValidInfo and GetDupStdValidInfo build on this method, so they
			// never see State -1 rows either.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append("  from JXC_Good_BaseInfo where state!=-1 ");
			if (query != null && !String.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" and "+query);
			}
			if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {

				strSql.Append(" order by "+order);
			}

			return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(),CommandType.Text);
		}

        /// <summary>
        /// Applies the same filter and ordering as the two-argument GetList, then appends the
        /// paging clause from ExcuteDataSql.DataPage. That clause has to come after ORDER BY so the
        /// page is cut from the sorted rows.
        /// </summary>
        public List<JXC_Good_BaseInfo> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Good_BaseInfo where state!=-1");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            strSql.Append(ExcuteDataSql.DataPage(pageIndex,pageSize));

            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取 药品編碼 的最大值;
        /// </summary>
        /// <param name="GoodType">药品类型</param>
        /// <returns></returns>
        public string GetMaxGoodCode(int GoodType)
        {
            // Takes the largest goods code, read as a signed integer, across every row including
            // State -1 ones. A new code is therefore always above any code a removed goods record
            // still holds. GoodType does not take part in the query.
            string sql = "SELECT MAX( CAST(goodcode AS SIGNED)) AS GOODCODE from JXC_Good_BaseInfo";
            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text);

            // An empty table gives DBNull. The method then returns "0" padded on the right to six
            // places, that is six zeros, as the first code.
            if (obj == System.DBNull.Value)
                return Convert.ToInt32(0).ToString().PadRight(6, '0');

            // The next code is the maximum plus one and is then formatted by size below. Example:
            // a maximum of 41 gives 42.
            int code = DataTypeConvert.string_to_int(obj.ToString()) + 1;
            string good_code = string.Empty;

            // Codes below 99999 are zero-filled on the left to six digits, so 42 becomes 000042.
            if (code < 99999)
            {
                good_code = code.ToString().PadLeft(6, '0');
            }
            else if (code < 999999)
            {
                good_code = code.ToString().PadRight(6, '0');
            }
            else if (code < 9999999)
            {
                good_code = code.ToString().PadRight(7, '0');
            }
            else if (code < 99999999)
            {
                good_code = code.ToString().PadRight(8, '0');
            }
            else
            {
                // Codes of 99999999 or more are not issued. The caller receives the text -2
                // instead of a code and has to check for it.
                return "-2";
            }

            return good_code;
        }

        /// <summary>
        /// 药品新增、修改时重复性校验;
        /// </summary>
        public ArrayList GetDupRegValidInfo(string GoodCode)
        {
            // Builds the list of registration keys already used by other goods, so a caller can
            // test a new or edited record against it. The record being edited is excluded by its
            // own code.
            ArrayList sbStr = new ArrayList();
            List<JXC_Good_BaseInfo> list = new List<JXC_Good_BaseInfo>();
            list = GetList(string.Format(" GoodCode!='{0}'",CommonUtil.InputText(GoodCode)), null);
            foreach (JXC_Good_BaseInfo model in list)
            {
                // Only State 0 and State 1 rows contribute; GetList has already dropped State -1.
                if (model.State == 0 || model.State == 1)
                {
                    // A row contributes only when approval number, base style, unit, product name
                    // and factory are all non-empty and ConvertRate is not negative. The six
                    // values are joined with no separator. Example: A1, 10mg, box, 12, P, F gives
                    // A110mgbox12PF, so the caller must build its probe the same way.
                    if (!String.IsNullOrEmpty(model.ApvNo) && !String.IsNullOrEmpty(model.BaseStyle) && !String.IsNullOrEmpty(model.Unit) && model.ConvertRate >= 0
                      && !String.IsNullOrEmpty(model.ProductName) && !String.IsNullOrEmpty(model.Factory))
                        sbStr.Add(model.ApvNo + model.BaseStyle + model.Unit + model.ConvertRate + model.ProductName + model.Factory);
                }
            }
            return sbStr;
        }
		
		
		/// <summary>
        /// 药品新增、修改时院内编码的重复性校验;
		/// </summary>
        public ArrayList GetDupStdValidInfo()
		{
            // Collects GoodStdCode values of State 0 and State 1 goods for uniqueness checks.
            // Unlike GetDupRegValidInfo it excludes no code. When a record is being edited, its
            // own code is in the list and the caller has to allow for that.
            ArrayList sbStr = new ArrayList();
            List<JXC_Good_BaseInfo> list = new List<JXC_Good_BaseInfo>();
            list = GetList(null, null);
            foreach (JXC_Good_BaseInfo model in list)
            {
                if (!String.IsNullOrEmpty(model.GoodStdCode))
                     if (model.State == 0 || model.State == 1)
                    sbStr.Add(model.GoodStdCode);
            }
            return sbStr;
		}



        /// <summary>
        /// 由code获取对应的名称
        /// </summary>
        /// <param name="code">药品类别code</param>
        /// <returns>名称</returns>
        public string GetCataName(string code)
        {
            // Looks up a lookup-table name by code alone, with no DataType filter. If the same
            // code exists under several DataType values, the result is whichever row the database
            // returns first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT `Name`");
            strSql.Append(" FROM jxc_b_datalib");
            strSql.Append(" where code=?code");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?code",DbType.String,code)			};
            object spcdrgtyp = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            // A null scalar, meaning no matching row, becomes an empty string. A DBNull name also
            // prints as empty, because DBNull.ToString gives an empty string.
            return spcdrgtyp == null ? "" : spcdrgtyp.ToString();
        }


        /// <summary>
        /// 得到 药品类型记录表 列表(指定排序);
		/// </summary>
        public List<JXC_B_DataLib> GetListDLib(string query, string order)
		{
			
			// The query argument is appended after WHERE and the order argument after ORDER BY,
			// both as raw SQL. No State filter applies to this table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID, EditUserName, DataType, Code, SeqNo, Name, CanUserModify, CreateTime, EditTime, EditUserID  ");
			strSql.Append("  from JXC_B_DataLib ");
			if (query != null && !String.IsNullOrEmpty(query.Trim()))
			{
				strSql.Append(" where "+query);
			}
			if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {

				strSql.Append(" order by "+order);
			}

			return DBHelper.ReaderToList<JXC_B_DataLib>(strSql.ToString().Trim(),CommandType.Text);
		}


		/// <summary>
		/// 根据ID得到一个对象实体;
		/// </summary>
        public JXC_B_DataLib GetModelDLib(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID, EditUserName, DataType, Code, SeqNo, Name, CanUserModify, CreateTime, EditTime, EditUserID  ");
			strSql.Append("  from JXC_B_DataLib ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.Int32,ID)			};

			// One lookup entry by ID, bound as a parameter. The result for an unknown ID is left
			// to ReaderToModel.
			return DBHelper.ReaderToModel<JXC_B_DataLib>(strSql.ToString().Trim(), CommandType.Text, parameters);
		}

        /// <summary>
        /// 添加剂型到药品类型列表;
        /// </summary>
        public void ValidAddDLib(string DoesType)
        {
            // Makes sure a dosage-form value exists as a DataType 'DoesType' entry. Any failure in
            // the lookup or the insert is logged and swallowed, so the caller carries on without
            // knowing whether the entry now exists.
            try
            {
                // Only null is skipped. An empty string is looked up and, if absent, inserted as
                // its own entry. Count < 1 means there is no entry with that code under DataType
                // DoesType.
                if (DoesType != null && GetListDLib(string.Format(" Code = '{0}' AND DataType = 'DoesType'", CommonUtil.InputText(DoesType)), null).Count < 1)
                {
                    // The new entry uses the value as both Code and Name and is marked
                    // user-modifiable. SeqNo, EditTime and the editor fields keep the entity's
                    // defaults.
                    AddDLib(new JXC_B_DataLib
                    {
                        CanUserModify = true,
                        Code = DoesType,
                        CreateTime = DateTime.Now,
                        DataType = "DoesType",
                        Name = DoesType
                    });
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodManage", "剂型添加出现异常", err, false);
            }
        }

        /// <summary>
        /// 根据ID得到一个对象实体;
        /// </summary>
        public JXC_B_MediKInd GetModelMediKInd(int ID)
        {

            // Reads one JXC_B_MediKInd row by ID. Unlike GetGoodBatchModel, it does not replace an
            // empty result with a new object.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, Code, Name, RbsRatio, SeqNo, CreateTime, EditTime, EditUserID, EditUserName  ");
            strSql.Append("  from JXC_B_MediKInd ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.Int32,ID)			};

            return DBHelper.ReaderToModel<JXC_B_MediKInd>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 增加一条数据;
        /// </summary>
        public bool AddDLib(JXC_B_DataLib model)
		{
			// Inserts one lookup entry from the model. ID is not supplied, so its value comes from
			// the table's own defaults. Returns true when a row was written.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_B_DataLib(");
			strSql.Append("EditUserName,DataType,Code,SeqNo,Name,CanUserModify,CreateTime,EditTime,EditUserID");
			strSql.Append(") values (");
			strSql.Append("?EditUserName,?DataType,?Code,?SeqNo,?Name,?CanUserModify,?CreateTime,?EditTime,?EditUserID");
			strSql.Append(") ");
			DbParameter[] parameters = {
					DBFactory.CreateParameter("?EditUserName",DbType.String,32,model.EditUserName),
					DBFactory.CreateParameter("?DataType",DbType.String,20,model.DataType),
					DBFactory.CreateParameter("?Code",DbType.String,10,model.Code),
					DBFactory.CreateParameter("?SeqNo",DbType.Int32,model.SeqNo),
					DBFactory.CreateParameter("?Name",DbType.String,50,model.Name),
					DBFactory.CreateParameter("?CanUserModify",DbType.Boolean,model.CanUserModify),
					DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
					DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID)			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

		    return rows > 0;
		}



        /// <summary>
        ///计量单位 得到 列表(指定排序);
        /// </summary>
        public List<JXC_B_CalculateUnit> GetListCalc(string query, string order)
        {
            // Lists measurement units. The query and order arguments are raw SQL fragments for
            // WHERE and ORDER BY, and null or blank ones are skipped.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, Code, Name, IsPackUnit, SeqNo, CreateTime, EditTime, EditUserID, EditUserName,IsMaintenance  ");
            strSql.Append("  from JXC_B_CalculateUnit ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {

                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_B_CalculateUnit>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 添加计量单位到 计量单位列表
        /// </summary>
        /// <param name="Unit"></param>
        /// <param name="IsPackUnit"></param>
        public void ValidAddCalc(string Unit, Boolean IsPackUnit)
        {
            // Makes sure a unit exists by Code; null and empty units are skipped. The existence
            // check ignores IsPackUnit, so a unit already stored with the other packing flag is
            // kept as it is and no second row is added.
            try
            {
                if (!string.IsNullOrEmpty(Unit) && GetListCalc(string.Format("Code = '{0}'", CommonUtil.InputText(Unit)), null).Count < 1)
                {
                    // A new unit uses the code as its name, has IsMaintenance set to true, and
                    // takes its creation time from the local clock. Errors are logged and
                    // swallowed, as in ValidAddDLib.
                    AddCalc(new JXC_B_CalculateUnit { 
                        Code = Unit, 
                        Name = Unit, 
                        IsPackUnit = IsPackUnit, 
                        IsMaintenance = true,
                        CreateTime = DateTime.Now });
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodManage", "计量单位添加出现异常", err, false);
            }
        }

        /// <summary>
        /// 增加一条计量单位
        /// </summary>
        public bool AddCalc(JXC_B_CalculateUnit model)
        {
            // Inserts one unit. As in AddDLib, ID is left to the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_CalculateUnit(");
            strSql.Append("Code,Name,IsPackUnit,SeqNo,CreateTime,EditTime,EditUserID,EditUserName,IsMaintenance");
            strSql.Append(") values (");
            strSql.Append("?Code,?Name,?IsPackUnit,?SeqNo,?CreateTime,?EditTime,?EditUserID,?EditUserName,?IsMaintenance");
            strSql.Append(") ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?Code",DbType.String,10,model.Code),
					DBFactory.CreateParameter("?Name",DbType.String,50,model.Name),
					DBFactory.CreateParameter("?IsPackUnit",DbType.Boolean,model.IsPackUnit),
					DBFactory.CreateParameter("?SeqNo",DbType.Int32,model.SeqNo),
					DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
					DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID),
					DBFactory.CreateParameter("?EditUserName",DbType.String,32,model.EditUserName),
					DBFactory.CreateParameter("?IsMaintenance",DbType.Boolean,model.IsMaintenance)};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        #endregion

        #region JXC_Good_FirstApvTabl

        /// <summary>
        /// 由 药品编码 获取药品 --首营审批--
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public JXC_Good_FirstApvTable GetModelFstApv(string GoodCode)
        {
            // Returns the newest first-approval record for a goods code. The query sorts by ID
            // descending, so the first row is the one with the highest ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Good_FirstApvTable ");
            strSql.Append(" where GoodCode=?GoodCode  ");

            strSql.Append(" ORDER BY ID DESC ");

            DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode)			};

            List<JXC_Good_FirstApvTable> list = DBHelper.ReaderToList<JXC_Good_FirstApvTable>(strSql.ToString().Trim(), CommandType.Text, parameters);

            JXC_Good_FirstApvTable model;

            // When there is no record, a fresh empty object is returned. Callers never get null
            // from here and must inspect the fields to tell a new record from a stored one.
            if (list.Count == 0)
            {
                model = new JXC_Good_FirstApvTable();
            }
            else if (list.Count > 1) 
            {
                model = list[0];
            }
            else
            {
                // With exactly one record, the same query runs again through ReaderToModel and
                // returns that same row.
                model = DBHelper.ReaderToModel<JXC_Good_FirstApvTable>(strSql.ToString().Trim(), CommandType.Text, parameters);
            }
            return model;
        }

        /// <summary>
        /// 增加一条数据;
        /// </summary>
        public bool AddFstApv(JXC_Good_FirstApvTable model)
        {
            // Inserts a first-approval record. ChkState is not in the column list, so a new record
            // takes that column's database default, and only UpdateFstApv ever sets it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Good_FirstApvTable(");
            strSql.Append("BuyInUserName,GoodName,ProductName,BuyInUserSignDate,BuyInMngDeptViews,BuyInMngDeptUserName,BuyInMngDeptSignDate,PrcDeptViews,PrcDeptUserName,PrcDeptSignDate,SaleDeptMngViews,SaleDeptMngerName,GoodCode,SaleDeptMngSignDate,QltyDeptViews,QltyDeptUserName,QltyDeptSignDate,MngLeaderViews,MngLeaderName,MngLeaderSignDate,Characters,Volume,OutQltyChkCase,QltyStandard,LabelReadmeCase,QltyStdChangeCase,QltyQueryCase,InQltyChkCase,Remark,CreateTime,EditUserID,EditUserName,EditTime,RptDept,RptDate,CaseNo,IndicationAndMainFction,BuyInUserViews");
            strSql.Append(") values (");
            strSql.Append("?BuyInUserName,?GoodName,?ProductName,?BuyInUserSignDate,?BuyInMngDeptViews,?BuyInMngDeptUserName,?BuyInMngDeptSignDate,?PrcDeptViews,?PrcDeptUserName,?PrcDeptSignDate,?SaleDeptMngViews,?SaleDeptMngerName,?GoodCode,?SaleDeptMngSignDate,?QltyDeptViews,?QltyDeptUserName,?QltyDeptSignDate,?MngLeaderViews,?MngLeaderName,?MngLeaderSignDate,?Characters,?Volume,?OutQltyChkCase,?QltyStandard,?LabelReadmeCase,?QltyStdChangeCase,?QltyQueryCase,?InQltyChkCase,?Remark,?CreateTime,?EditUserID,?EditUserName,?EditTime,?RptDept,?RptDate,?CaseNo,?IndicationAndMainFction,?BuyInUserViews");
            strSql.Append(") ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?BuyInUserName",DbType.String,32,model.BuyInUserName),
					DBFactory.CreateParameter("?GoodName",DbType.String,32,model.GoodName),
					DBFactory.CreateParameter("?ProductName",DbType.String,32,model.ProductName),
					DBFactory.CreateParameter("?BuyInUserSignDate",DbType.DateTime,model.BuyInUserSignDate),
					DBFactory.CreateParameter("?BuyInMngDeptViews",DbType.String,255,model.BuyInMngDeptViews),
					DBFactory.CreateParameter("?BuyInMngDeptUserName",DbType.String,32,model.BuyInMngDeptUserName),
					DBFactory.CreateParameter("?BuyInMngDeptSignDate",DbType.DateTime,model.BuyInMngDeptSignDate),
					DBFactory.CreateParameter("?PrcDeptViews",DbType.String,255,model.PrcDeptViews),
					DBFactory.CreateParameter("?PrcDeptUserName",DbType.String,32,model.PrcDeptUserName),
					DBFactory.CreateParameter("?PrcDeptSignDate",DbType.DateTime,model.PrcDeptSignDate),
					DBFactory.CreateParameter("?SaleDeptMngViews",DbType.String,255,model.SaleDeptMngViews),
					DBFactory.CreateParameter("?SaleDeptMngerName",DbType.String,32,model.SaleDeptMngerName),
					DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?SaleDeptMngSignDate",DbType.DateTime,model.SaleDeptMngSignDate),
					DBFactory.CreateParameter("?QltyDeptViews",DbType.String,255,model.QltyDeptViews),
					DBFactory.CreateParameter("?QltyDeptUserName",DbType.String,32,model.QltyDeptUserName),
					DBFactory.CreateParameter("?QltyDeptSignDate",DbType.DateTime,model.QltyDeptSignDate),
					DBFactory.CreateParameter("?MngLeaderViews",DbType.String,255,model.MngLeaderViews),
					DBFactory.CreateParameter("?MngLeaderName",DbType.String,32,model.MngLeaderName),
					DBFactory.CreateParameter("?MngLeaderSignDate",DbType.DateTime,model.MngLeaderSignDate),
					DBFactory.CreateParameter("?Characters",DbType.String,100,model.Characters),
					DBFactory.CreateParameter("?Volume",DbType.String,100,model.Volume),
					DBFactory.CreateParameter("?OutQltyChkCase",DbType.String,255,model.OutQltyChkCase),
					DBFactory.CreateParameter("?QltyStandard",DbType.String,64,model.QltyStandard),
					DBFactory.CreateParameter("?LabelReadmeCase",DbType.String,255,model.LabelReadmeCase),
					DBFactory.CreateParameter("?QltyStdChangeCase",DbType.String,255,model.QltyStdChangeCase),
					DBFactory.CreateParameter("?QltyQueryCase",DbType.String,255,model.QltyQueryCase),
					DBFactory.CreateParameter("?InQltyChkCase",DbType.String,255,model.InQltyChkCase),
					DBFactory.CreateParameter("?Remark",DbType.String,500,model.Remark),
					DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID),
					DBFactory.CreateParameter("?EditUserName",DbType.String,255,model.EditUserName),
					DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
					DBFactory.CreateParameter("?RptDept",DbType.String,64,model.RptDept),
					DBFactory.CreateParameter("?RptDate",DbType.DateTime,model.RptDate),
					DBFactory.CreateParameter("?CaseNo",DbType.String,20,model.CaseNo),
					DBFactory.CreateParameter("?IndicationAndMainFction",DbType.String,255,model.IndicationAndMainFction),
					DBFactory.CreateParameter("?BuyInUserViews",DbType.String,255,model.BuyInUserViews)			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
        }

        /// <summary>
        /// 更新一条数据;
        /// </summary>
        public bool UpdateFstApv(JXC_Good_FirstApvTable model)
        {
            // Overwrites every approval field for the row with model.ID, including GoodCode,
            // CreateTime and ChkState. Pass a model loaded through GetModelFstApv or the list
            // methods so that fields you do not change keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_FirstApvTable set ");
            strSql.Append(" GoodName = ?GoodName ,");
            strSql.Append(" ProductName = ?ProductName ,");
            strSql.Append(" BuyInUserName = ?BuyInUserName , ");
            strSql.Append(" BuyInUserSignDate = ?BuyInUserSignDate , ");
            strSql.Append(" BuyInMngDeptViews = ?BuyInMngDeptViews , ");
            strSql.Append(" BuyInMngDeptUserName = ?BuyInMngDeptUserName , ");
            strSql.Append(" BuyInMngDeptSignDate = ?BuyInMngDeptSignDate , ");
            strSql.Append(" PrcDeptViews = ?PrcDeptViews , ");
            strSql.Append(" PrcDeptUserName = ?PrcDeptUserName , ");
            strSql.Append(" PrcDeptSignDate = ?PrcDeptSignDate , ");
            strSql.Append(" SaleDeptMngViews = ?SaleDeptMngViews , ");
            strSql.Append(" SaleDeptMngerName = ?SaleDeptMngerName , ");
            strSql.Append(" GoodCode = ?GoodCode , ");
            strSql.Append(" SaleDeptMngSignDate = ?SaleDeptMngSignDate , ");
            strSql.Append(" QltyDeptViews = ?QltyDeptViews , ");
            strSql.Append(" QltyDeptUserName = ?QltyDeptUserName , ");
            strSql.Append(" QltyDeptSignDate = ?QltyDeptSignDate , ");
            strSql.Append(" MngLeaderViews = ?MngLeaderViews , ");
            strSql.Append(" MngLeaderName = ?MngLeaderName , ");
            strSql.Append(" MngLeaderSignDate = ?MngLeaderSignDate , ");
            strSql.Append(" Characters = ?Characters , ");
            strSql.Append(" Volume = ?Volume , ");
            strSql.Append(" OutQltyChkCase = ?OutQltyChkCase , ");
            strSql.Append(" QltyStandard = ?QltyStandard , ");
            strSql.Append(" LabelReadmeCase = ?LabelReadmeCase , ");
            strSql.Append(" QltyStdChangeCase = ?QltyStdChangeCase , ");
            strSql.Append(" QltyQueryCase = ?QltyQueryCase , ");
            strSql.Append(" InQltyChkCase = ?InQltyChkCase , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" EditUserID = ?EditUserID , ");
            strSql.Append(" EditUserName = ?EditUserName , ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" RptDept = ?RptDept , ");
            strSql.Append(" RptDate = ?RptDate , ");
            strSql.Append(" CaseNo = ?CaseNo , ");
            strSql.Append(" IndicationAndMainFction = ?IndicationAndMainFction , ");
            strSql.Append(" BuyInUserViews = ?BuyInUserViews,  ");
            strSql.Append(" ChkState=?ChkState ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.Int32,model.ID),
					DBFactory.CreateParameter("?GoodName",DbType.String,32,model.GoodName),
					DBFactory.CreateParameter("?ProductName",DbType.String,32,model.ProductName),
					DBFactory.CreateParameter("?BuyInUserName",DbType.String,32,model.BuyInUserName),
					DBFactory.CreateParameter("?BuyInUserSignDate",DbType.DateTime,model.BuyInUserSignDate),
					DBFactory.CreateParameter("?BuyInMngDeptViews",DbType.String,255,model.BuyInMngDeptViews),
					DBFactory.CreateParameter("?BuyInMngDeptUserName",DbType.String,32,model.BuyInMngDeptUserName),
					DBFactory.CreateParameter("?BuyInMngDeptSignDate",DbType.DateTime,model.BuyInMngDeptSignDate),
					DBFactory.CreateParameter("?PrcDeptViews",DbType.String,255,model.PrcDeptViews),
					DBFactory.CreateParameter("?PrcDeptUserName",DbType.String,32,model.PrcDeptUserName),
					DBFactory.CreateParameter("?PrcDeptSignDate",DbType.DateTime,model.PrcDeptSignDate),
					DBFactory.CreateParameter("?SaleDeptMngViews",DbType.String,255,model.SaleDeptMngViews),
					DBFactory.CreateParameter("?SaleDeptMngerName",DbType.String,32,model.SaleDeptMngerName),
					DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?SaleDeptMngSignDate",DbType.DateTime,model.SaleDeptMngSignDate),
					DBFactory.CreateParameter("?QltyDeptViews",DbType.String,255,model.QltyDeptViews),
					DBFactory.CreateParameter("?QltyDeptUserName",DbType.String,32,model.QltyDeptUserName),
					DBFactory.CreateParameter("?QltyDeptSignDate",DbType.DateTime,model.QltyDeptSignDate),
					DBFactory.CreateParameter("?MngLeaderViews",DbType.String,255,model.MngLeaderViews),
					DBFactory.CreateParameter("?MngLeaderName",DbType.String,32,model.MngLeaderName),
					DBFactory.CreateParameter("?MngLeaderSignDate",DbType.DateTime,model.MngLeaderSignDate),
					DBFactory.CreateParameter("?Characters",DbType.String,100,model.Characters),
					DBFactory.CreateParameter("?Volume",DbType.String,100,model.Volume),
					DBFactory.CreateParameter("?OutQltyChkCase",DbType.String,255,model.OutQltyChkCase),
					DBFactory.CreateParameter("?QltyStandard",DbType.String,64,model.QltyStandard),
					DBFactory.CreateParameter("?LabelReadmeCase",DbType.String,255,model.LabelReadmeCase),
					DBFactory.CreateParameter("?QltyStdChangeCase",DbType.String,255,model.QltyStdChangeCase),
					DBFactory.CreateParameter("?QltyQueryCase",DbType.String,255,model.QltyQueryCase),
					DBFactory.CreateParameter("?InQltyChkCase",DbType.String,255,model.InQltyChkCase),
					DBFactory.CreateParameter("?Remark",DbType.String,500,model.Remark),
					DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime),
					DBFactory.CreateParameter("?EditUserID",DbType.Int32,model.EditUserID),
					DBFactory.CreateParameter("?EditUserName",DbType.String,255,model.EditUserName),
					DBFactory.CreateParameter("?EditTime",DbType.DateTime,model.EditTime),
					DBFactory.CreateParameter("?RptDept",DbType.String,64,model.RptDept),
					DBFactory.CreateParameter("?RptDate",DbType.DateTime,model.RptDate),
					DBFactory.CreateParameter("?CaseNo",DbType.String,20,model.CaseNo),
					DBFactory.CreateParameter("?IndicationAndMainFction",DbType.String,255,model.IndicationAndMainFction),
					DBFactory.CreateParameter("?BuyInUserViews",DbType.String,255,model.BuyInUserViews),
                    DBFactory.CreateParameter("?ChkState",DbType.Boolean,model.ChkState)			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据;
        /// </summary>
        public bool DeleteFstApv(int ID)
        {
            // Deletes one approval record by ID. Returns false when no such row exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Good_FirstApvTable ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.Int32,ID)			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
        }

        /// <summary>
        /// 获取 药品 --首营审批-- 列表;
        /// </summary>
        public List<JXC_Good_FirstApvTable> GetListFstApv(string query, string order)
        {

            // Lists approval records whose goods row still exists and is not marked State -1.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,GoodName,ProductName, BuyInUserName, BuyInUserSignDate, BuyInMngDeptViews, BuyInMngDeptUserName, BuyInMngDeptSignDate, PrcDeptViews, PrcDeptUserName, PrcDeptSignDate, SaleDeptMngViews, SaleDeptMngerName, GoodCode, SaleDeptMngSignDate, QltyDeptViews, QltyDeptUserName, QltyDeptSignDate, MngLeaderViews, MngLeaderName, MngLeaderSignDate, Characters, Volume, OutQltyChkCase, QltyStandard, LabelReadmeCase, QltyStdChangeCase, QltyQueryCase, InQltyChkCase, Remark, CreateTime, EditUserID, EditUserName, EditTime, RptDept, RptDate, CaseNo,  IndicationAndMainFction, BuyInUserViews,ChkState  ");
            strSql.Append("  from JXC_Good_FirstApvTable ");
            if (query != null && !String.IsNullOrEmpty(query))
            {
                // The caller's condition is wrapped in parentheses before the goods filter is
                // joined with AND, so an OR inside it cannot get around that filter. Example:
                // query A OR B becomes WHERE (A OR B) AND GoodCode in (...).
                strSql.Append(" WHERE (" + query + ")");
                strSql.Append(" AND GoodCode in (SELECT GoodCode FROM JXC_Good_BaseInfo where State!=-1)");
            }
            else 
            {
                strSql.Append(" WHERE GoodCode in (SELECT GoodCode FROM JXC_Good_BaseInfo WHERE  State!=-1)");
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {

                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Good_FirstApvTable>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取 药品 --首营审批-- 列表;
        /// </summary>
        public List<JXC_Good_FirstApvTable> GetListFstApv(string query, int pageIndex, int pageSize, string order)
        {
            
            // Applies the same filters as the two-argument overload and appends the DataPage
            // clause last, after ORDER BY.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,GoodName,ProductName, BuyInUserName, BuyInUserSignDate, BuyInMngDeptViews, BuyInMngDeptUserName, BuyInMngDeptSignDate, PrcDeptViews, PrcDeptUserName, PrcDeptSignDate, SaleDeptMngViews, SaleDeptMngerName, GoodCode, SaleDeptMngSignDate, QltyDeptViews, QltyDeptUserName, QltyDeptSignDate, MngLeaderViews, MngLeaderName, MngLeaderSignDate, Characters, Volume, OutQltyChkCase, QltyStandard, LabelReadmeCase, QltyStdChangeCase, QltyQueryCase, InQltyChkCase, Remark, CreateTime, EditUserID, EditUserName, EditTime, RptDept, RptDate, CaseNo,  IndicationAndMainFction, BuyInUserViews,ChkState  ");
            strSql.Append("  from JXC_Good_FirstApvTable ");
            if (query != null && !String.IsNullOrEmpty(query))
            {
                strSql.Append(" WHERE (" + query + ")");
                strSql.Append(" AND GoodCode in (SELECT GoodCode FROM JXC_Good_BaseInfo WHERE  State!=-1)");
            }
            else
            {
                strSql.Append(" WHERE GoodCode in (SELECT GoodCode FROM JXC_Good_BaseInfo WHERE  State!=-1)");
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {

                strSql.Append(" order by " + order);
            }

            strSql.Append(ExcuteDataSql.DataPage(pageIndex,pageSize));

            return DBHelper.ReaderToList<JXC_Good_FirstApvTable>(strSql.ToString().Trim(), CommandType.Text);
        }

        #endregion

        #region JXC_B_IntegralSet 会员积分兑换设置

        /// <summary>
        /// 由药品编码获取其积分兑换设置记录;
        /// </summary>
        public List<JXC_B_IntegralSet> GetIntegList(string GoodCode)
        {
            // Returns the points-redemption settings for a goods code that are in effect now. Any
            // failure is logged and an empty list is returned, so an error looks the same as
            // having no settings.
            List<JXC_B_IntegralSet> list;

            try
            {
                string query = string.Empty;
                query = string.Format(" GoodCode = '{0}'", CommonUtil.InputText(GoodCode));
                // The current time is embedded as DateTime.Now's default string form and compared
                // with BETWEEN, which includes both ends. That string follows the current culture,
                // whereas GetPresentList fixes the format to yyyy-MM-dd.
                query += string.Format(" AND '{0}' BETWEEN PrizeStartTime AND PrizeEndTime", DateTime.Now);

                list = GetListInteg(query, null);

            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodManage", "积分兑换设置记录获取失败！", err, true);
                list = new List<JXC_B_IntegralSet>();
            }

            return list;
        }

        /// <summary>
        /// 判断会员记录是否存在对应的积分兑换设置记录，提示删除，
        /// </summary>
        /// <param name="GoodCode">药品编码</param>
        /// <param name="warMsg">删除目的</param>
        /// <returns>是否存在积分兑换设置记录</returns>
        public bool DelIntegList(string GoodCode, string warMsg)
        {
            // Guards deleting or editing a goods record. When active redemption settings exist, it
            // shows a warning naming the code and the action given in warMsg and returns true,
            // telling the caller to stop; otherwise it returns false. The OK/Cancel choice is not
            // read, so either button gives true.
            string msg = string.Empty;

            if (GetIntegList(GoodCode).Count > 0)
            {
                //存在积分兑换记录;
                msg = string.Format("存在兑换商品为{0}的有效会员积分兑换设置记录\r\n无法{1}该商品,请到会员积分兑换模块删除或修改有关记录", GoodCode, warMsg);
                MessageBox.Show(msg, "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        ///积分兑换设置 得到 列表(指定排序);
        /// </summary>
        public List<JXC_B_IntegralSet> GetListInteg(string query, string order)
        {
            // Lists points settings. The query and order arguments are raw fragments for WHERE and
            // ORDER BY.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, SalePrc, Unit, Quantity, IsRetailUnit, TotalAmt, IsSale, ContentDesp, CreateTime, EditTime, EditUserID, IntegralQty, EditUserName, PrizeStartTime, PrizeEndTime, PrizeMode, GoodCode, GoodName, Style, FactoryAddr  ");
            strSql.Append("  from JXC_B_IntegralSet ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {

                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_B_IntegralSet>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion
        #region JXC_B_PresentSet 赠品设置

        /// <summary>
        /// 判断药品记录是否存在对应的赠品设置记录，提示删除，
        /// </summary>
        /// <param name="GoodCode">药品编码</param>
        /// <param name="warMsg">删除目的</param>
        /// <returns>是否存在赠品设置记录</returns>
        public bool DelPresentList(string GoodCode, string warMsg)
        {
            // The same guard as DelIntegList, for gift settings. The code may match either the
            // purchased item or the gift, and the method returns true after the warning whichever
            // button is pressed.
            string msg = string.Empty;

            if (GetPresentList(GoodCode).Count > 0)
            {
                //存在赠品记录;
                msg = string.Format("存在购买商品为{0}或赠品为{0}的有效赠品设置记录\r\n无法{1}该商品,请到赠品设置模块删除或修改有关记录", GoodCode, warMsg);
                MessageBox.Show(msg, "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 由药品编码获取其赠品设置记录;
        /// </summary> 
        public List<JXC_B_PresentSet> GetPresentList(string GoodCode)
        {
            // Finds gift settings that name the code on either side and are active on today's
            // date. Errors are logged and give an empty list.
            List<JXC_B_PresentSet> list;

            try
            {
                string query = string.Empty;
                // The opening parenthesis here and the closing one on the next line group the two
                // code tests, so the date condition applies to both. Without them the date test
                // would bind only to GiftCode. The result is (GoodCode = 'X' OR GiftCode = 'X')
                // AND today BETWEEN StartDate AND EndDated.
                query = string.Format(" (GoodCode = '{0}'", CommonUtil.InputText(GoodCode));
                query += string.Format(" OR GiftCode = '{0}')", CommonUtil.InputText(GoodCode));
                // Today's date is written as yyyy-MM-dd text, and BETWEEN includes both bounds.
                query += string.Format(" AND '{0}' BETWEEN StartDate AND EndDated",DateTime.Now.ToString("yyyy-MM-dd"));

                list = GetListPresent(query, null);

            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodManage", "赠品设置记录获取失败！", err, true);
                list = new List<JXC_B_PresentSet>();
            }

            return list;
        }

        /// <summary>
        /// 赠品设置 得到 列表(指定排序);
        /// </summary>
        public List<JXC_B_PresentSet> GetListPresent(string query, string order)
        {
            // Lists gift settings. The query and order arguments are raw fragments, and null or
            // blank ones are skipped.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, BuyQty, BuyGoodUnit, GiftName, GiftCode, GiftAddr, GiftSalePrc, GiftIsRetail, GiftStyle, PresentQty, GiftUnit, StartDate, FavorablePrice, Remark, CreateTime, EditTime, EditUserID, EditUserName, EndDated, GoodCode, GoodName, FactoryAddr, SalePrc, IsRetail, Style  ");
            strSql.Append("  from JXC_B_PresentSet ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {

                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_B_PresentSet>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion

        #region JXC_Trd_ChkMain
        /// <summary>
        /// Reads one stocktake header by its number, bound as a text parameter of length 32.
        /// </summary>
        public JXC_Trd_ChkMain GetChkMainModel(string ChkNo)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_ChkMain ");
            strSql.Append(" where ChkNo=?ChkNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ChkNo",DbType.String,32,ChkNo)			};

            return DBHelper.ReaderToModel<JXC_Trd_ChkMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 审核一张盘点单;
        /// </summary>
        public bool Audit(JXC_Trd_ChkMain mainModel, List<JXC_Trd_ChkList> chklist)
        {
            // Approves a stocktake and applies it to stock in one transaction list, in this order:
            // mark the header and lines audited, update existing batches by the counted
            // differences, create batches that do not exist yet, log each line as a stock
            // adjustment, then recompute every goods total from the batches.
            List<string> listTran = new List<string>();

            StringBuilder sb  =new StringBuilder();
            StringBuilder sb1 =new StringBuilder();
             // Header totals are recomputed from the lines at audit time. DiffTotalAmt is the sum
             // of the line differences; SaleTotalAmt sums SalePrice*ActualQty plus
             // ActualRetailQty*RetailPrice. Example: 3 whole units at 10 and 4 retail units at 1.5
             // add 30 + 6 = 36.
             sb.Append("update JXC_Trd_ChkMain  set ChkState=true,AuditorID="+ mainModel.AuditorID+",AuditorName='"+ SqlText(mainModel.AuditorName)+"',DiffTotalAmt=(select sum(DiffTotalAmt) from jxc_trd_chklist where chkno='"+ SqlText(mainModel.ChkNo)+"'),");
             sb.Append("SaleTotalAmt=(select sum(SalePrice*ActualQty+ActualRetailQty*RetailPrice) from jxc_trd_chklist where chkno='"+ SqlText(mainModel.ChkNo)+ "')");   

             sb1.Append( "update JXC_Trd_ChkList set ChkState=true");
            // FirstChkTime is stamped only when the loaded header has none (DateTime.MinValue), so
            // auditing again never moves an existing first-check time. AdjSubmitTime is stamped on
            // every audit.
            if(mainModel.FirstChkTime==DateTime.MinValue)
            {
                sb.Append(",FirstChkTime =sysdate()");
                sb1.Append(",FirstChkTime =sysdate()");
            }
            sb.Append(",AdjSubmitTime  =sysdate()");
            sb1.Append(",AdjSubmitTime  =sysdate()");

            // The header and line updates both key on the stocktake number, passed through
            // SqlText.
            sb.Append(" where ChkNo='" + SqlText(mainModel.ChkNo)+ "';");
            sb1.Append(" where ChkNo='" + SqlText(mainModel.ChkNo) + "';");

                listTran.Add(sb.ToString());
    
                listTran.Add(sb1.ToString());

                StringBuilder builder = new StringBuilder();


                // Existing batches, meaning the same goods code and batch number as a line, take
                // in the counted differences. Whole and retail quantities grow by DiffQty and
                // DiffRetailQty, dates and prices are replaced by the counted values, and the
                // batch is marked active. Example: StkQty 10 with DiffQty -2 becomes 8.
                builder.Append("  UPDATE JXC_Good_Batch b,jxc_trd_chklist c SET ");
                builder.Append(" b.RetailsStkQty=b.RetailsStkQty+c.DiffRetailQty,");
                builder.Append(" b.MftDate=c.MftDate,");
                builder.Append(" b.UsefulDate=c.UsefulDate,");
                // When the line has no extended date text, the plain date is copied into the Ex
                // column rather than leaving it null.
                builder.Append(" b.MftDateEx=IF(c.MftDateEx is null ,c.MftDate,c.MftDateEx),");
                builder.Append(" b.UsefulDateEx=IF(c.UsefulDateEx is null,c.UsefulDate,c.UsefulDateEx),");
                builder.Append(" b.MftDateAccuracy=c.MftDateAccuracy,");
                builder.Append(" b.ValidPeriodAccuracy=c.ValidPeriodAccuracy,");
                builder.Append(" b.NewRetailsPurcPrice=c.ActualPrice,");
                builder.Append(" b.StkQty=b.StkQty+c.DiffQty,");
                builder.Append(" b.NewPurcPrice=c.Price,");
                builder.Append(" LastMdfTime=sysdate(),");
                // Setting Status to true brings the batch into the totals recomputed at the end,
                // which count only Status 1 batches.
                builder.Append(" b.Status=true ");
                builder.Append(" where  b.goodcode=c.goodcode and b.batchno=c.batchno and c.ChkNo='" + SqlText(mainModel.ChkNo) + "' ");

                listTran.Add(builder.ToString());

         
                		//新增不存在批次记录
                 builder = new StringBuilder();
                
                // Lines with no matching batch create one whose stock equals the line's
                // difference. This insert has to follow the update: if it ran first, the update
                // would then match the new rows and add the difference a second time. Status is
                // not set here, so whether these batches count in the totals depends on that
                // column's default.
                builder.Append(" Insert INTO JXC_Good_Batch( ");
                 builder.Append(" GoodCode,GoodStdCode,BatchNo, MftDate,UsefulDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,RetailsStkQty,NewRetailsPurcPrice,StkQty,");
                  builder.Append(" NewPurcPrice,FirstCreateTime,LastMdfTime)");
                 builder.Append(" select c.GoodCode,c.GoodStdCode,c.BatchNo,c.MftDate,c.UsefulDate,IF(c.MftDateEx is null ,c.MftDate,c.MftDateEx),IF(c.UsefulDateEx is null,c.UsefulDate,c.UsefulDateEx),c.MftDateAccuracy,c.ValidPeriodAccuracy,c.DiffRetailQty as RetailsStkQty,");
                 builder.Append(" c.ActualPrice as NewRetailsPurcPrice,c.DiffQty as  StkQty,c.Price as NewPurcPrice,sysdate() FirstCreateTime,sysdate() LastMdfTime ");
                builder.Append("  from jxc_trd_chklist c  where not EXISTS(select goodcode from JXC_Good_Batch where goodcode=c.goodcode and batchno=c.batchno) ");
                builder.Append(string.Format(" and c.ChkNo='{0}' ", SqlText(mainModel.ChkNo)));
                
                listTran.Add(builder.ToString());

                // Every line of the stocktake, new batch or not, is written to jxc_trd_stkadjust
                // with type 'PD', its whole and retail differences, and operator type 0, keyed by
                // the stocktake number and the line ID.
                listTran.Add("Insert INTO jxc_trd_stkadjust(Trdype,trdmainID,trdlistid,GoodCode,GoodStdCode,BatchNo,allstcadjqty,retailstcadjqty,adjtime,opratortype) "
                +"SELECT 'PD' as Trdype,ChkNo trdmainID,ID  trdlistid,GoodCode,GoodStdCode,BatchNo,DiffQty allstcadjqty,DiffRetailQty retailstcadjqty,SYSDATE() adjtime,0  opratortype from jxc_trd_chklist where ChkNO='"+SqlText(mainModel.ChkNo)+"'");
                // The last two statements recompute RetailStkQty and StkQty for every goods row,
                // not only those in this stocktake, as the sum over that goods' batches with
                // Status 1. Goods with no such batch get 0 through the IF on a null sum.
                listTran.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)");
                listTran.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)");

                // The statements run in list order as one transaction, as the existing transaction
                // comment on DeleteByGoodCode describes. Its boolean is the audit result.
                return DBHelper.ExecuteNonQueryTran(listTran);
        }

  
        /// <summary>
        /// Saves edits to one stocktake line and refreshes its header totals in the same
        /// transaction list. Before building SQL it derives the date fields and fills in missing
        /// prices on the item that was passed in, so the caller sees those changes on its object.
        /// </summary>
        public bool SaveChkList(JXC_Trd_ChkList item)
        {
            // MftDate and UsefulDate are parsed from the Ex text with Convert.ToDateTime. Text it
            // cannot parse throws before any SQL is built.
            item.MftDate = Convert.ToDateTime(item.MftDateEx);
            item.UsefulDate = Convert.ToDateTime(item.UsefulDateEx);
            // A zero or negative new purchase price falls back to the line's Price, and a zero or
            // negative new retail purchase price falls back to RetailPrice. Example: NewPurcPrice
            // 0 with Price 12.5 saves 12.5.
            if (item.NewPurcPrice <= 0)
                item.NewPurcPrice = item.Price;
            if (item.NewRetailPurcPrice <= 0)
                item.NewRetailPurcPrice = item.RetailPrice;

            //盘点-相关表数据，和库存更新;
            List<string> listTran = new List<string>();

            StringBuilder strSql = new StringBuilder();
            strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_ChkList set ");
            // Numeric fields are written as their ToString text. Text fields go through SqlText
            // inside single quotes, so O'Neil appears in the statement as O''Neil and is stored as
            // O'Neil.
            strSql.Append(" SysQty = " + item.SysQty + ", ");
            strSql.Append(" ActualQty = " + item.ActualQty + ", ");
            strSql.Append(" DiffQty = " + item.DiffQty + ", ");
            strSql.Append(" Price = " + item.Price + ", ");
            strSql.Append(" NewPurcPrice = " + item.NewPurcPrice + ", ");
            strSql.Append(" SalePrice =" + item.SalePrice + ", ");
            strSql.Append(" SysRetailQty = " + item.SysRetailQty + ", ");
            strSql.Append(" ActualRetailQty = " + item.ActualRetailQty + ", ");
            strSql.Append(" DiffRetailQty = " + item.DiffRetailQty + ", ");
            strSql.Append(" ActualPrice = " + item.ActualPrice + ", ");
            strSql.Append(" NewRetailPurcPrice = " + item.NewRetailPurcPrice + ", ");
            strSql.Append(" RetailPrice = " + item.RetailPrice + ", ");
            strSql.Append(" TotalAmt = " + item.TotalAmt + ", ");

            strSql.Append(" Factory = '" + SqlText(item.Factory) + "', ");
            strSql.Append(" GoodName = '" + SqlText(item.GoodName) + "', ");
            strSql.Append(" Remark = '" + SqlText(item.Remark) + "', ");
            strSql.Append(" DiffTotalAmt = " + item.DiffTotalAmt + ", ");
            // Boolean fields are written as True or False, which MySQL reads as boolean literals.
            strSql.Append(" ChkState = " + item.ChkState.ToString() + ", ");
            strSql.Append(" ChkTime = '" + DataTypeConvert.datetime_to_string(item.ChkTime) + "', ");
            strSql.Append(" IsNewBatch = " + item.IsNewBatch.ToString() + ", ");
            strSql.Append(" GoodStdCode = '" + SqlText(item.GoodStdCode) + "', ");
            strSql.Append(" MftDate = " + (item.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(item.MftDate) + "'") + ", ");
            strSql.Append(" UsefulDate = " + (item.UsefulDate == null?"null":"'" +DataTypeConvert.datetime_to_string(item.UsefulDate)+"'") + ", ");
            strSql.Append(" MftDateEx = '" + SqlText(item.MftDateEx) + "', ");
            strSql.Append(" UsefulDateEx = '" + SqlText(item.UsefulDateEx) + "', ");
            strSql.Append(" MftDateAccuracy="+ (item.MftDateAccuracy==null?"null":"'"+item.MftDateAccuracy.ToString()+"'")+",");
            strSql.Append(" ValidPeriodAccuracy="+ (item.ValidPeriodAccuracy==null?"null":"'"+item.ValidPeriodAccuracy.ToString()+"'")+",");
            strSql.Append(" ChkStkNo = '" + SqlText(item.ChkStkNo) + "', ");
            strSql.Append(" Style = '" + SqlText(item.Style) + "',  ");
            strSql.Append(" BatchNo = '" + SqlText(item.BatchNo) + "',  ");
            strSql.Append(" ChkSqo = " + item.ChkSqo + ",  ");
            strSql.Append(" ShelfNo = '" + SqlText(item.ShelfNo) + "'");
            // The line is found by its ID, quoted as text.
            strSql.Append(" where ID='" + SqlText(item.ID) + "'");

            listTran.Add(strSql.ToString());

            // The second statement recomputes the header's TotalAmt and SaleTotalAmt over all
            // lines with the same stocktake number. It comes after the line update so that the
            // sums include the new values.
            strSql = new StringBuilder();
            strSql.Append("UPDATE jxc_trd_chkmain a set ");
            strSql.Append("a.TotalAmt=(SELECT sum(TotalAmt) from jxc_trd_chklist where ChkNo='" + SqlText(item.ChkNo) + "'),");
            strSql.Append("a.SaleTotalAmt=(SELECT sum(ActualQty*SalePrice+ActualRetailQty*RetailPrice) from jxc_trd_chklist where ChkNo='" + SqlText(item.ChkNo) + "')");
            strSql.Append("where ChkNo='" + SqlText(item.ChkNo) + "'");
            listTran.Add(strSql.ToString());

            return DBHelper.ExecuteNonQueryTran(listTran);
        }
        /// <summary>
        /// 得到 盘点单子表 列表(指定排序);
        /// </summary>
        public List<JXC_Trd_ChkList> GetChkList(string query,  string order)
        {
            // Lists stocktake lines. The query and order arguments are raw fragments for WHERE and
            // ORDER BY.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_ChkList ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {

                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Trd_ChkList>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Removes a whole stocktake in one transaction list: the lines, then the header, then the
        /// ChkNo tag that AddChkListTran put on goods rows. Afterwards no goods row still points at
        /// the removed stocktake.
        /// </summary>
        public bool DelAllChkListTran(string chkNo)
        {
            List<string> list = new List<string>();
            list.Add("delete from JXC_Trd_ChkList where chkno='" + CommonUtil.InputText(chkNo) + "'");
            list.Add("delete from JXC_Trd_ChkMain where chkno='" + CommonUtil.InputText(chkNo) + "'");
            list.Add("update jxc_good_Baseinfo set ChkNo='' where ChkNo='" + CommonUtil.InputText(chkNo) + "'");

            return DBHelper.ExecuteNonQueryTran(list);
        }

        /// <summary>
        /// Deletes one line by ID and recomputes the header totals from the remaining lines. When
        /// it was the last line, SUM over no rows gives NULL for both totals. The goods row's ChkNo
        /// tag is left as it is.
        /// </summary>
        public bool DelChkListTran(JXC_Trd_ChkList model)
        {
            List<string> list = new List<string>();
            list.Add(string.Format("delete from JXC_Trd_ChkList where ID='{0}'", SqlText(model.ID)));
                StringBuilder strSql = new StringBuilder();
                strSql.Append("UPDATE jxc_trd_chkmain a set ");
                strSql.Append("a.TotalAmt=(SELECT sum(TotalAmt) from jxc_trd_chklist where ChkNo='" + SqlText(model.ChkNo) + "'),");
                strSql.Append("a.SaleTotalAmt=(SELECT sum(ActualQty*SalePrice+ActualRetailQty*RetailPrice) from jxc_trd_chklist where ChkNo='" + SqlText(model.ChkNo) + "')");
                strSql.Append("where ChkNo='" + SqlText(model.ChkNo) + "'");
                list.Add(strSql.ToString());

            return DBHelper.ExecuteNonQueryTran(list);
        }
        #region  新增盘点单
        /// <summary>
        /// 新增一个盘点单;
        /// </summary>
        public bool AddChkListTran(JXC_Trd_ChkMain mainModel, JXC_Trd_ChkList listModel, bool isFirst)
        {
            // Adds one line to a stocktake, and also the header when isFirst is true, in one
            // transaction list. The header insert is placed ahead of the line. The totals update
            // runs after the line insert so the sums include the new line. Last, the goods row is
            // tagged with this ChkNo, the tag DelAllChkListTran clears.
            List<string> listTran = new List<string>();
            if (isFirst == true)
            {
                 listTran.Add(GetInsertMainSql(mainModel));
            }
            listTran.Add(GetInsertListSql(listModel));

            StringBuilder strSql = new StringBuilder();

                strSql.Append("UPDATE jxc_trd_chkmain a set ");
                strSql.Append("a.TotalAmt=(SELECT sum(TotalAmt) from jxc_trd_chklist where ChkNo='" + SqlText(mainModel.ChkNo) + "'),");
                strSql.Append("a.SaleTotalAmt=(SELECT sum(ActualQty*SalePrice+ActualRetailQty*RetailPrice) from jxc_trd_chklist where ChkNo='" + SqlText(mainModel.ChkNo) + "')");
                strSql.Append("where ChkNo='" + SqlText(mainModel.ChkNo) + "'");
                listTran.Add(strSql.ToString());

            listTran.Add("update jxc_good_Baseinfo set ChkNo='" + SqlText(mainModel.ChkNo) + "' where goodcode='" + SqlText(listModel.GoodCode) + "'");
            return DBHelper.ExecuteNonQueryTran(listTran);
        }

        /// <summary>
        /// 获取盘点单主记录的新增SQL语句；
        /// </summary>
        public string GetInsertMainSql(JXC_Trd_ChkMain model)
        {
            // Only builds the header insert text; nothing runs until a caller adds it to a
            // transaction list. Nullable ids and ChkType become the literal null when unset, text
            // goes through SqlText in quotes, and times go through
            // DataTypeConvert.datetime_to_string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_ChkMain(");
            strSql.Append("ChkNo,ChkState,MakerID,MakerName,MakeTime,ChkTime,ChkType,ChkStaffID,ChkStaffName,PriceType,Remark,State,IntoChkNo,TotalAmt,DiffTotalAmt,SaleTotalAmt");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.ChkNo) + "',");
            strSql.Append(model.ChkState.ToString() + ",");
            strSql.Append((model.MakerID == null ? "null" : model.MakerID.ToString()) + ",");
            strSql.Append("'" + SqlText(model.MakerName) + "',");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.MakeTime) + "',");
            strSql.Append("'" + DataTypeConvert.datetime_to_string(model.ChkTime) + "',");
            strSql.Append((model.ChkType == null ? "null" : model.ChkType.ToString()) + ",");
            strSql.Append((model.ChkStaffID == null ? "null" : model.ChkStaffID.ToString()) + ",");
            strSql.Append("'" + SqlText(model.ChkStaffName) + "',");
            strSql.Append(model.PriceType + ",");
            strSql.Append("'" + SqlText(model.Remark) + "',");
            strSql.Append(model.State + ",");
            strSql.Append("'" + SqlText(model.IntoChkNo) + "',");
            strSql.Append(model.TotalAmt + ",");
            strSql.Append(model.DiffTotalAmt + ",");
            strSql.Append(model.SaleTotalAmt);
            strSql.Append(") ");
            return strSql.ToString();
        }


        /// <summary>
        /// 获取盘点子表记录的新增SQL语句；
        /// </summary>
        public string GetInsertListSql(JXC_Trd_ChkList model)
        {
            // Builds the line insert text. Like SaveChkList, it first rewrites the dates and price
            // fallbacks on the model that was passed in, so the caller's object changes even
            // though nothing runs here.
            model.MftDate = Convert.ToDateTime(model.MftDateEx);
            model.UsefulDate = Convert.ToDateTime(model.UsefulDateEx);
            if (model.NewPurcPrice <= 0)
                model.NewPurcPrice = model.Price;
            if (model.NewRetailPurcPrice <= 0)
                model.NewRetailPurcPrice = model.RetailPrice;


            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_ChkList(");
            // The order of the columns here must match the order of the values appended below. ID
            // is supplied by the caller, not generated.
            strSql.Append("ID,DiffQty,Price,SysRetailQty,ActualRetailQty,DiffRetailQty,ActualPrice,TotalAmt,Factory,ChkNo,GoodName,ChkTime,GoodCode,GoodStdCode,BatchNo,ChkSqo,ChkStkNo,SysQty,ActualQty,Remark,DiffTotalAmt,");
            strSql.Append("MftDate,");
            strSql.Append("UsefulDate,");
            strSql.Append("MftDateEx,UsefulDateEx, NewPurcPrice,SalePrice,NewRetailPurcPrice,RetailPrice,ShelfNo,IsSelectBatch,IsNewBatch,Style ");
            strSql.Append(") values (");
            strSql.Append("'"+ SqlText(model.ID) + "', ");
            strSql.Append(model.DiffQty + ", ");
            strSql.Append(model.Price + ", ");
            strSql.Append(model.SysRetailQty + ",");
            strSql.Append(model.ActualRetailQty + ", ");
            strSql.Append(model.DiffRetailQty + ", ");
            strSql.Append(model.ActualPrice + ", ");
            strSql.Append(model.TotalAmt + ", ");
            strSql.Append("'"+ SqlText(model.Factory) + "', ");
            strSql.Append("'"+ SqlText(model.ChkNo) + "', ");
            strSql.Append("'"+ SqlText(model.GoodName) + "', ");
            strSql.Append("'"+ DataTypeConvert.datetime_to_string(model.ChkTime) + "', ");
            strSql.Append("'"+ SqlText(model.GoodCode) + "', ");
            strSql.Append("'"+ SqlText(model.GoodStdCode) + "', ");
            strSql.Append("'"+ SqlText(model.BatchNo) + "', ");
            strSql.Append(model.ChkSqo + ", ");
            strSql.Append("'"+ SqlText(model.ChkStkNo) + "', ");
            strSql.Append(model.SysQty + ", ");
            strSql.Append(model.ActualQty + ",");
            strSql.Append("'"+ SqlText(model.Remark) + "',");
            strSql.Append(model.DiffTotalAmt + ",");
            strSql.Append((model.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate)+"'")+",");
            strSql.Append((model.UsefulDate == null?"null":"'" + DataTypeConvert.datetime_to_string(model.UsefulDate)+"'") +", ");
            strSql.Append("'"+SqlText(model.MftDateEx)+"',");
            strSql.Append("'"+SqlText(model.UsefulDateEx)+"',");
            strSql.Append(model.NewPurcPrice + ", ");
            strSql.Append(model.SalePrice + ", ");
            strSql.Append(model.NewRetailPurcPrice + ", ");
            strSql.Append(model.RetailPrice + ",");
            strSql.Append("'" + SqlText(model.ShelfNo) + "',");
            strSql.Append(model.IsSelectBatch.ToString() + ",");
            strSql.Append(model.IsNewBatch.ToString() + ",");
            strSql.Append("'" + SqlText(model.Style) + "'");
            strSql.Append(") ");

            return strSql.ToString();
        }

        #endregion
        /// <summary>
        /// Reads one batch by goods code and batch number, both bound as parameters.
        /// </summary>
        public JXC_Good_Batch GetGoodBatchModel(string strGoodCode, string strBatchNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append("  from JXC_Good_Batch ");
            strSql.Append(" where GoodCode = ?GoodCode  ");
            strSql.Append(" and BatchNo = ?BatchNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode",DbType.String,strGoodCode),
					DBFactory.CreateParameter("?BatchNo",DbType.String,strBatchNo)			};

            JXC_Good_Batch model = DBHelper.ReaderToModel<JXC_Good_Batch>(strSql.ToString().Trim(), CommandType.Text, parameters);

            // A missing batch gives a new empty object instead of null, so callers inspect its
            // fields to tell a real batch from a missing one.
            if (model == null)
            {
                model = new JXC_Good_Batch();
            }
            return model;
        }

        #endregion

        #region JXC_B_MonCodeMap监管码匹配信息
        /// <summary>
        /// 新增监管码匹配信息;
        /// </summary>
        public void AddCodeMap(List<JXC_B_MonCodeMap> listMonCodeMap)
        {
            // Stores supervision-code mappings that are not already present, keyed by
            // MonCodeDrgFlag plus GoodStdCode. Every key is checked against the table before any
            // insert runs. Two list items with the same key both pass the check, because neither
            // is stored when the other is tested.
            try
            {
                if (listMonCodeMap.Count > 0)
                {
                    List<string> sqlTran = new List<string>();

                    foreach (JXC_B_MonCodeMap item in listMonCodeMap)
                    {
                        string where = string.Format(" MonCodeDrgFlag='{0}' and GoodStdCode='{1}' ", SqlText(item.MonCodeDrgFlag), SqlText(item.GoodStdCode));
                        // One count query runs per item, apart from the transaction list that
                        // follows.
                        int count = GetCountMap(where);
                        if (count <= 0)
                        {
                            StringBuilder strSql = new StringBuilder();
                            strSql.Append("insert into jxc_b_moncodemap(");
                            strSql.Append("MonCodeDrgFlag,PackLevel,PackRate,GoodStdCode,CreateTime,Packing,DataVersion,GovId,TurnRatio");
                            strSql.Append(") values (");
                            strSql.Append("'" + SqlText(item.MonCodeDrgFlag) + "','" + SqlText(item.PackLevel) + "','" + SqlText(item.PackRate) + "','" + SqlText(item.GoodStdCode) + "',");

                            // CreateTime comes from CommonService.GetInstance().GetNow() rather
                            // than the local clock. Every other field is written as quoted text
                            // through SqlText.
                            strSql.Append("'" + CommonService.GetInstance().GetNow() + "','" + SqlText(item.Packing) + "','");
                            strSql.Append(SqlText(item.DataVersion) + "','" + SqlText(item.GovId) + "','" + SqlText(item.TurnRatio) + "')");

                            sqlTran.Add(strSql.ToString());
                        }
                    }

                    // When every item already existed, the list passed here is empty.
                    Boolean IsBool = DBHelper.ExecuteNonQueryTran(sqlTran);
                }
            }
            catch (Exception err)
            {
                // Any failure is logged and swallowed, including a null list, which fails at
                // Count, so the caller receives no signal.
                ErrorHandler.LogError("Evsatra.Common.DTransfer", "监管码匹配信息添加失败！", err, false);
            }
        }

        /// <summary>
        /// 获取监管码匹配总数;
        /// </summary>
        public int GetCountMap(string query)
        {
            // Counts mapping rows. The query argument is a raw condition appended after WHERE, and
            // a null or blank one counts every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_B_MonCodeMap ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }
        #endregion


        /// <summary>
        /// 得到药品资料列表(指定排序);
        /// </summary>
        public DataSet GetListDSGoods(string query, string order)
        {
            // Returns goods as a DataSet. Unlike GetList it applies no State filter, so State -1
            // rows appear unless the query excludes them, and the condition is appended after
            // WHERE, not AND.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Good_BaseInfo ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {

                strSql.Append(" order by " + order);
            }

            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        #region 药品图片

        /// <summary>
        /// 获取药品图片总数;
        /// </summary>
        public int GetCountImgFiles(string query)
        {
            // Counts image rows. Only a null or empty query means no filter, so a whitespace-only
            // one is still appended.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_imgfiles ");
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 新增药品图片数据;
        /// </summary>
        public bool AddImgFile(JXC_S_ImgFiles model)
        {
            // Inserts one image reference. ID is text supplied by the caller, and OrdID holds the
            // owner's key; for goods this is the goods code that DeleteByGoodCode matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_imgfiles(");
            strSql.Append("ID,OrdID,Type,FileName");
            strSql.Append(") values (");
            strSql.Append("?ID,?OrdID,?Type,?FileName");
            strSql.Append(") ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
					DBFactory.CreateParameter("?OrdID",DbType.String,64,model.OrdID),
					DBFactory.CreateParameter("?Type",DbType.String,32,model.Type),
					DBFactory.CreateParameter("?FileName",DbType.String,64,model.FileName)			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
        }

        /// <summary>
        /// 根据订单－标识删除药品图片数据;
        /// </summary>
        public bool DeleteImgFiles(string OrdID, string Type)
        {
            // Removes the images of one owner that have the given Type. Returns false when none
            // matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_s_imgfiles ");
            strSql.Append(" where OrdID=?OrdID AND  Type=?Type  ");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?OrdID",DbType.String,64,OrdID),
                    DBFactory.CreateParameter("?Type",DbType.String, 64,Type)			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
        }

        /// <summary>
        /// 获取药品图片记录(指定排序);
        /// </summary>
        public List<JXC_S_ImgFiles> GetListImgFiles(string query, string order)
        {

            // Lists image references. The query and order arguments are raw fragments, and null or
            // blank ones are skipped.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, OrdID, Type, FileName  ");
            strSql.Append("  from jxc_s_imgfiles ");
            if (query != null && !String.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !String.IsNullOrEmpty(order.Trim()))
            {

                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_S_ImgFiles>(strSql.ToString().Trim(), CommandType.Text);
        }

        #endregion
        #region 账目被删除日志
        /// <summary>
        /// 新增一个屏蔽数据的日志;
        /// </summary>
        public bool AddLogHidden(List<JXC_S_LogHidden> list)
        {
            // Logs one hidden-data entry per list item in a single transaction list. OperID is
            // written unquoted as a number; everything else, OperTime included, is written as
            // quoted text through SqlText.
            List<string> sql = new List<string>();
            if (list.Count > 0)
            {
                foreach (JXC_S_LogHidden model in list)
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into JXC_S_LogHidden(");
                    strSql.Append("ID,OperID,OperName,OperTime,OperType,RecordID,Remark) ");
                    strSql.Append("values(");
                    strSql.Append("'" + SqlText(model.ID) + "',");
                    strSql.Append(model.OperID + ",");
                    strSql.Append("'" + SqlText(model.OperName) + "',");
                    strSql.Append("'" + SqlText(model.OperTime) + "',");
                    strSql.Append("'" + SqlText(model.OperType) + "',");
                    strSql.Append("'" + SqlText(model.RecordID) + "',");
                    strSql.Append("'" + SqlText(model.Remark) + "')");
                    sql.Add(strSql.ToString());
                }
            }

            // With an empty list, ExecuteNonQueryTran is still called, with no statements.
            return DBHelper.ExecuteNonQueryTran(sql);

        }
        #endregion

        /// <summary>
        /// 转义字符串字面量中的引号与反斜杠;
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string, which is returned at once.
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            // Backslashes are doubled because MySQL treats them as escapes inside string literals,
            // and single quotes are doubled so they stay inside the literal. Example: O'Hara
            // becomes O''Hara, and C:\x becomes C:\\x.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
