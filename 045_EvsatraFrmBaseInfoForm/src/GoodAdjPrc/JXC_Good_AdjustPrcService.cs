/*
 * Builds and runs the SQL for price-adjustment documents. A header table, JXC_Good_AdjPrcMain, is
 * keyed by AdjPrcNo, and a detail table, JXC_Good_AdjPrcList, has rows that carry the same
 * AdjPrcNo; goods are looked up in JXC_Good_BaseInfo. Reads go through DBHelper. List and count
 * methods take raw SQL fragments from the caller and append them after where or order by, so a
 * caller paging a grid should pass the same filter to the count and list methods. Insert and
 * update methods never touch the database: they return parameterized statements with ?Name
 * placeholders for the caller to run with matching parameters. GetMaxNo creates new document
 * numbers, while GetMaxAdjPrcNo and its wrappers fetch the highest existing one.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
namespace Evsatra.Frm.BaseInfoForm.GoodAdjPrc
{
	/// <summary>
	/// JXC_Good_AdjPrcList数据操作类
	/// </summary>
	public class JXC_Good_AdjustPrcService
	{
		/// <summary>
        /// 获取调价单总数
		/// </summary>
		public int GetCountAdjList(string query)
		{
            //取查询记录条数
            StringBuilder strCount = new StringBuilder();
            // The query is a bare condition without the where keyword; pass the same string as to
            // GetListAdjList so the total agrees with the pages.
            strCount.Append("select count(1) from ");
            strCount.Append("JXC_Good_AdjPrcList ");
            if (!string.IsNullOrEmpty(query))
            {
                strCount.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strCount.ToString().Trim());
            // Convert.ToInt32 turns a null scalar into 0.
            return Convert.ToInt32(obj);
		}

        /// <summary>
        /// 获取列表
        /// </summary>
        public List<JXC_Good_AdjPrcList> GetListAdjList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sqlList = new StringBuilder();
            // This column list is repeated in the unpaged overload below, so both must change
            // together when a column is added or removed.
            sqlList.Append("select ID,AdjPrcTime, DiffPrcAmt, PriceType, Style, Factory, FactoryAddr, MakerID, MakerName, MakeTime, AdjPrcNo, AdjPrcOverFlag, ChkState, GoodCode, GoodName, Unit, Quantity, OriginalPrc, PresentPrc, DiffPrc  ");
            sqlList.Append("  from JXC_Good_AdjPrcList ");
            // A null or whitespace-only query or order adds nothing, so every row is returned in
            // whatever order the database gives.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlList.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlList.Append(" order by " + order);
            }
            // The DataPage fragment is appended last, after any order by, so the ordering decides
            // which rows land on each page.
            sqlList.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Good_AdjPrcList>(sqlList.ToString().Trim());
        }

        /// <summary>
        /// Returns all detail rows of the document with the highest AdjPrcNo in the table, unpaged.
        /// The number is embedded in the filter as a quoted literal rather than as a parameter.
        /// </summary>
        public List<JXC_Good_AdjPrcList> GetMaxNoList()
        {
            string sqlWhere = string.Format(" AdjPrcNo = '{0}'",GetMaxAdjPrcNo());

            return GetListAdjList(sqlWhere, null);
        }
        
        /// <summary>
        /// 获取列表
        /// </summary>
        public List<JXC_Good_AdjPrcList> GetListAdjList(string query, string order)
        {
            // The statement is the same as the paged overload but has no DataPage fragment, so
            // every matching row is read in one call.
            StringBuilder sqlList = new StringBuilder();
            sqlList.Append("select ID,AdjPrcTime, DiffPrcAmt, PriceType, Style, Factory, FactoryAddr, MakerID, MakerName, MakeTime, AdjPrcNo, AdjPrcOverFlag, ChkState, GoodCode, GoodName, Unit, Quantity, OriginalPrc, PresentPrc, DiffPrc  ");
            sqlList.Append("  from JXC_Good_AdjPrcList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlList.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlList.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_AdjPrcList>(sqlList.ToString().Trim());
        }

		/// <summary>
		/// 返回sql--增加
		/// </summary>
		public StringBuilder InsertSqlAdjList()
		{
			// Only text is returned: the caller must create the nineteen ?Name parameters to run
			// it, and ID is not among the inserted columns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_Good_AdjPrcList(");
            strSql.Append("AdjPrcTime,DiffPrcAmt,PriceType,Style,Factory,FactoryAddr,MakerID,MakerName,MakeTime,AdjPrcNo,AdjPrcOverFlag,ChkState,GoodCode,GoodName,Unit,Quantity,OriginalPrc,PresentPrc,DiffPrc");
			strSql.Append(") values (");
            strSql.Append(" ?AdjPrcTime, ?DiffPrcAmt,?PriceType,?Style,?Factory,?FactoryAddr,?MakerID,?MakerName,?MakeTime,?AdjPrcNo,?AdjPrcOverFlag,?ChkState,?GoodCode,?GoodName,?Unit,?Quantity,?OriginalPrc,?PresentPrc,?DiffPrc");
			strSql.Append(") ");
			return strSql;
		}

        /// <summary>
        /// 返回sql--修改
        /// </summary>
        public StringBuilder UpdateSqlAdjList()
		{
			// Every column except ID is overwritten, so the caller must supply all nineteen values
			// plus ?ID, not just the changed ones, or the rest are replaced.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_Good_AdjPrcList set ");
            strSql.Append(" DiffPrcAmt = ?DiffPrcAmt , ");
            strSql.Append(" PriceType = ?PriceType , ");
			strSql.Append(" Style = ?Style , ");
			strSql.Append(" Factory = ?Factory , ");
			strSql.Append(" FactoryAddr = ?FactoryAddr , ");
			strSql.Append(" MakerID = ?MakerID , ");
            strSql.Append(" MakerName = ?MakerName , ");
            strSql.Append(" MakeTime = ?MakeTime , ");
			strSql.Append(" AdjPrcNo = ?AdjPrcNo , ");
            strSql.Append(" AdjPrcOverFlag = ?AdjPrcOverFlag , ");
            strSql.Append(" ChkState = ?ChkState , ");
            strSql.Append(" GoodCode = ?GoodCode , ");
			strSql.Append(" GoodName = ?GoodName , ");
			strSql.Append(" Unit = ?Unit , ");
			strSql.Append(" Quantity = ?Quantity , ");
            strSql.Append(" OriginalPrc = ?OriginalPrc , ");
            strSql.Append(" PresentPrc = ?PresentPrc , ");
            strSql.Append(" DiffPrc = ?DiffPrc,  ");
            // This is the only assignment without a trailing comma; a column appended after it
            // needs a comma added here.
            strSql.Append(" AdjPrcTime=?AdjPrcTime ");
			strSql.Append(" where ID=?ID  ");
            return strSql;
		}
		#region
        /// <summary>
        /// 获取主表信息
        /// </summary>
        public JXC_Good_AdjPrcMain GetModelAdjMain(string AdjPrcNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select AdjPrcNo, ChkState, Remark, MakerID, MakerName, MakeTime, AuditorID, AuditorName, ChkTime, AdjPrcTime, OperID, OperName, AdjPrcFData, AdjPrcTData, AdjPrcFTime, AdjPrcTTime, AdjPrcOverFlag  ");
            strSql.Append(",DiffTotalAmt,SpecialOfferList  ");
            strSql.Append("  from JXC_Good_AdjPrcMain ");
            // A single header is found by AdjPrcNo, passed as a string parameter of size 32.
            strSql.Append(" where AdjPrcNo=?AdjPrcNo  ");
            DbParameter[] param = new DbParameter[]{
					DBFactory.CreateParameter("?AdjPrcNo",DbType.String,32,AdjPrcNo)			};
            return DBHelper.ReaderToModel<JXC_Good_AdjPrcMain>(strSql.ToString().Trim(), CommandType.Text, param);
        }

        /// <summary>
        /// 获取主表信息总数
        /// </summary>
        public int GetCountAdjMain(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // Takes the same bare condition as GetListAdjMain so the two agree when paging
            // headers.
            strSql.Append("select COUNT(1) from JXC_Good_AdjPrcMain ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            return Convert.ToInt32(obj);
        }

     
        /// <summary>
        /// 获取列表
        /// </summary>
        public List<JXC_Good_AdjPrcMain> GetListAdjMain(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sqlList = new StringBuilder();
            sqlList.Append("select AdjPrcNo, ChkState, Remark, MakerID, MakerName, MakeTime, AuditorID, AuditorName, ChkTime, AdjPrcTime, OperID, OperName, AdjPrcFData, AdjPrcTData, AdjPrcFTime, AdjPrcTTime, AdjPrcOverFlag ");
            sqlList.Append(",DiffTotalAmt,SpecialOfferList  ");
            sqlList.Append("  from JXC_Good_AdjPrcMain ");
            // A null or whitespace-only query or order is skipped; paging is appended after
            // ordering, as in GetListAdjList.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlList.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlList.Append(" order by " + order);
            }
            sqlList.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Good_AdjPrcMain>(sqlList.ToString().Trim());
        }



        public string GetMaxNo()
        {
            // The date comes from CommonService's GetNow, not the local clock, and only its date
            // part is kept.
            DateTime dt = CommonService.GetInstance().GetNow().Date;
            // Substring(2) of the four-digit year keeps its last two digits; month and day are
            // padded to two digits, and TJ in front makes an eight-character daily prefix.
            string str = dt.Year.ToString().Substring(2);
            str += dt.Month.ToString().PadLeft(2, '0');
            str += dt.Day.ToString().PadLeft(2, '0');
            str = "TJ" + str;
            // The LIKE prefix restricts MAX to the current day's numbers; because every suffix is
            // four digits wide, the largest string is also the largest number.
            string s = string.Format("SELECT MAX(AdjPrcNo) from JXC_Good_AdjPrcMain WHERE AdjPrcNo LIKE '{0}'", str + "%");

            object obj = DBHelper.ExecuteScalar(s);
            // A null scalar, which is what an aggregate over no matching rows returns, and an
            // empty string both fall through to the day's first number.
            string pickNo = obj == null ? null : obj.ToString();

            if (!string.IsNullOrEmpty(pickNo))
            {
                // Characters from index 8 on, after the eight-character prefix, are the sequence.
                // For example, a maximum ending in 0012 that converts to 12 gives a new number
                // ending in 0013. PadLeft never truncates, so past 9999 the suffix grows to five
                // digits.
                pickNo = str + (DataTypeConvert.string_to_int(pickNo.Substring(8)) + 1).ToString().PadLeft(4, '0');
            }
            else
            {
                // The first document of a day always gets sequence 0001.
                pickNo = str + "0001";
            }
            return pickNo;
        }

        public JXC_Good_AdjPrcMain GetMaxCodeModel()
        {
            // Loads the header with the highest AdjPrcNo in the whole table, not only the current
            // day's, using GetModelAdjMain.
            return GetModelAdjMain(GetMaxAdjPrcNo());
        }

        /// <summary>
        /// 得到最大调价单号
        /// </summary>
        public string GetMaxAdjPrcNo()
        {
            // Rows come from the header table but are mapped onto JXC_Good_AdjPrcList, and only
            // AdjPrcNo is read from the result; ordering is by string comparison, and LIMIT 1
            // keeps just the top row.
            string s = "SELECT * from JXC_Good_AdjPrcMain ORDER BY AdjPrcNo DESC LIMIT 1";

            List<JXC_Good_AdjPrcList> model = DBHelper.ReaderToList<JXC_Good_AdjPrcList>(s);
            string no;
            if (model.Count>0)
            {
                no = model[0].AdjPrcNo;
            }
            else
            {
                // With no headers at all the result is an empty string, not null, and GetMaxNoList
                // and GetMaxCodeModel pass it on unchanged as the number to look up.
                no = string.Empty;
            }
            return no;
        }
		/// <summary>
		/// 返回sql--增加
		/// </summary>
		public StringBuilder InsertSqlAdjMain()
		{
			// Every header column, including AdjPrcNo, comes from a caller-supplied parameter,
			// such as a number produced by GetMaxNo; nineteen ?Name parameters are needed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_Good_AdjPrcMain(");
			strSql.Append("AdjPrcNo,ChkState,Remark,MakerID,MakerName,MakeTime,AuditorID,AuditorName,ChkTime,AdjPrcTime,OperID,OperName,AdjPrcFData,AdjPrcTData,AdjPrcFTime,AdjPrcTTime,AdjPrcOverFlag");
            strSql.Append(",DiffTotalAmt,SpecialOfferList");
			strSql.Append(") values (");
			strSql.Append("?AdjPrcNo,?ChkState,?Remark,?MakerID,?MakerName,?MakeTime,?AuditorID,?AuditorName,?ChkTime,?AdjPrcTime,?OperID,?OperName,?AdjPrcFData,?AdjPrcTData,?AdjPrcFTime,?AdjPrcTTime,?AdjPrcOverFlag");
            strSql.Append(",?DiffTotalAmt,?SpecialOfferList");
			strSql.Append(") ");
			return strSql;
		}

        /// <summary>
        /// 返回sql--修改
        /// </summary>
        public StringBuilder UpdateSqlAdjMain()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_AdjPrcMain set ");
            // ?AdjPrcNo feeds both the set clause and the where clause, so this statement can
            // never renumber a header. MakerID, MakerName and MakeTime are absent, so they keep
            // their inserted values.
            strSql.Append(" AdjPrcNo = ?AdjPrcNo , ");
            strSql.Append(" ChkState = ?ChkState , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" AuditorID = ?AuditorID , ");
            strSql.Append(" AuditorName = ?AuditorName , ");
            strSql.Append(" ChkTime = ?ChkTime , ");
            strSql.Append(" AdjPrcTime = ?AdjPrcTime , ");
            strSql.Append(" OperID = ?OperID , ");
            strSql.Append(" OperName = ?OperName , ");
            strSql.Append(" AdjPrcFData = ?AdjPrcFData , ");
            strSql.Append(" AdjPrcTData = ?AdjPrcTData , ");
            strSql.Append(" AdjPrcFTime = ?AdjPrcFTime , ");
            strSql.Append(" AdjPrcTTime = ?AdjPrcTTime , ");
            strSql.Append(" AdjPrcOverFlag = ?AdjPrcOverFlag , ");
            strSql.Append(" DiffTotalAmt = ?DiffTotalAmt ,");
            strSql.Append(" SpecialOfferList = ?SpecialOfferList ");
            strSql.Append(" where AdjPrcNo=?AdjPrcNo  ");
            return strSql;
        }
        #endregion
        #region 药品信息
        /// <summary>
        /// 通过代码获取
        /// </summary>
        public JXC_Good_BaseInfo GetModelGood(string GoodCode)
        {
            // Returns one good by code; rows whose State is -1 are excluded, so such a code finds
            // nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style, UseMonth, IsImport, Factory, FactoryAddr,");
            strSql.Append(" MftDateAccuracy, GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
            strSql.Append(" NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
            strSql.Append(" MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            strSql.Append(" PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
            strSql.Append(" RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            strSql.Append(" SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,BaseStyle  ");
            strSql.Append(" ,MonType");
            strSql.Append(", CreateTime, EditUserID, EditUserName, EditTime,SpecialOfferValue,SpecialOfferList");
            strSql.Append("  from JXC_Good_BaseInfo ");
            strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");
            DbParameter[] param = new DbParameter[]{
					DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode)			};
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, param);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public List<JXC_Good_BaseInfo> GetListGood(string query, string order)
        {
            StringBuilder sqlList = new StringBuilder();
            sqlList.Append("select GoodCode, ProductName, DoCode, DoesType, Style,  UseMonth, IsImport, Factory, FactoryAddr, MftDateAccuracy,");
            sqlList.Append("GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice, NewRetailPurcPrice,");
            sqlList.Append("SalePrice, Unit, GbCode, RetailUnit, RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty, MemberPrice, OPrice,");
            sqlList.Append("SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            sqlList.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable,");
            sqlList.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable,");
            // Unlike GetModelGood, this list also reads MaintanceFlag.
            sqlList.Append("RxType, SubType, CuringWay, State,MaintanceFlag, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType ,FactoryDoCode,");
            sqlList.Append("BaseStyle");
            sqlList.Append(",MonType ");
            sqlList.Append(",CreateTime, EditUserID, EditUserName, EditTime,SpecialOfferValue,SpecialOfferList");
            // The State filter is always present, so any caller condition is joined with and
            // instead of where, and it must not start with either keyword.
            sqlList.Append("  from JXC_Good_BaseInfo where state!=-1 ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlList.Append(" and " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlList.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(sqlList.ToString().Trim());
        }
        #endregion
	}
}
