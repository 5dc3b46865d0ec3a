/*
 * Reads goods rows from JXC_Good_BaseInfo, always leaving out rows whose state is -1, and lets the
 * caller narrow them further with a raw SQL condition. GetCount and GetList are meant to be used
 * as a pair for paging, because both apply the same base filter and the same extra condition.
 * GetWarnDataSet selects the same columns as GetList but skips paging and returns a DataSet
 * instead of typed entities. The methods share no state, and each builds its own SQL text and runs
 * it through DBHelper.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.StockWarning
{
    public class frmStockWarnService
    {
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Good_BaseInfo ");
            strSql.Append(" where state!=-1");
 
            if (!string.IsNullOrEmpty(query))
            {
                // The query text is appended unchanged after " and ", so it must be a complete SQL
                // condition, for example "GoodCode='A1'" gives "where state!=-1 and
                // GoodCode='A1'".
                strSql.Append(" and " + query);
            }
            object o = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            // ExecuteScalar returns the count as an object, and Convert.ToInt32 turns it into the
            // int total that a caller can use to work out the number of pages.
            return Convert.ToInt32(o);
        }

        public List<JXC_Good_BaseInfo> GetList(string query, int pageIndex, int pageSize, string order)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style,  UseMonth, IsImport, Factory, FactoryAddr, MftDateAccuracy,");
            strSql.Append("GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice, NewRetailPurcPrice,");
            strSql.Append("SalePrice, Unit, GbCode, RetailUnit, RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty, MemberPrice, OPrice,");
            strSql.Append("SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            // MinStcQty is returned under the column name MinStkQty, so readers of the result see
            // MinStkQty and not the stored name.
            strSql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty MinStkQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable,");
            strSql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable,");
            strSql.Append("RxType, SubType, CuringWay, State,MaintanceFlag, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType ,FactoryDoCode,");
            strSql.Append("BaseStyle ");
            strSql.Append(",MonType");
            strSql.Append(",CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append("  from JXC_Good_BaseInfo where state!=-1");
           
            // A filter that is null or only whitespace is skipped, so only the state filter
            // applies.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }
           
          if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The order text is appended unchanged after "order by", for example "GoodCode
                // desc", and it must name selected or table columns.
                strSql.Append(" order by "+ order);
            }
          // The paging clause from DataPage is appended last, after any order by, so the sort
          // order decides which rows land on each page.
          strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        public DataSet GetWarnDataSet(string query, string order)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style,  UseMonth, IsImport, Factory, FactoryAddr, MftDateAccuracy,");
            strSql.Append("GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice, NewRetailPurcPrice,");
            strSql.Append("SalePrice, Unit, GbCode, RetailUnit, RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty, MemberPrice, OPrice,");
            strSql.Append("SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            strSql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty MinStkQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable,");
            strSql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable,");
            strSql.Append("RxType, SubType, CuringWay, State,MaintanceFlag, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType ,FactoryDoCode,");
            strSql.Append("BaseStyle ");
            strSql.Append(",MonType");
            strSql.Append(",CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append("  from JXC_Good_BaseInfo where state!=-1");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
          
            // The whole filtered and sorted set is returned at once, because no paging clause is
            // added here.
            return DBHelper.GetDataSet(strSql.ToString(), CommandType.Text, null);
        }
    }
}
