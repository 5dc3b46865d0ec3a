/*
 * Builds SQL text for goods, batch stock, supplier and maintenance-batch queries, runs it through
 * DBHelper, and returns counts, typed lists or DataSets. Most list methods have a count method
 * built on the same FROM and filter, so a total and a page can be read with one condition. The
 * caller's query and order strings are appended verbatim after WHERE/AND and ORDER BY. Goods
 * queries on JXC_Good_BaseInfo always exclude state -1, so their condition joins with "and". Batch
 * and supplier queries have no base filter, so the caller's condition starts the WHERE clause.
 * Paging comes last, from ExcuteDataSql.DataPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn
{
    /// <summary>
    /// Holds no fields; every method builds a fresh statement and runs it, so the methods can be
    /// called in any order.
    /// </summary>
    class NearPeriodAndInventoryWarnService
    {
        /// <summary>
        /// 显示行数
        /// </summary>
        /// <returns></returns>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Good_BaseInfo ");
            // Rows with state -1 are never counted; GetList and GetWarnDataSet use the same
            // filter, so this total matches their rows.
            strSql.Append(" where state!=-1");
            // A null or empty query adds no condition; otherwise it is appended as-is, e.g.
            // "DrugType='x'" gives "... where state!=-1 and DrugType='x'".
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" and " + query);
            }
            // count(1) always returns exactly one row, so the scalar is the row total and converts
            // directly to int.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// Counts batch rows joined to their goods record, with no state filter. The query is
        /// trimmed only to test for emptiness, so a whitespace-only string adds no WHERE.
        /// </summary>
        public int GetCountByMonth(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            // The left join keeps batches whose GoodCode has no goods row. Their goods columns are
            // NULL, so any condition on a goods column drops them.
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 获得数据集
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetList( string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style,  UseMonth, IsImport, Factory, FactoryAddr, MftDateAccuracy,");
            strSql.Append("GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice, NewRetailPurcPrice,");
            strSql.Append("SalePrice, Unit, GbCode, RetailUnit, RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty, MemberPrice, OPrice,");
            strSql.Append("SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            // "MinStcQty MinStkQty" is an alias, so the column reaches the result set under the
            // name MinStkQty.
            strSql.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty MinStkQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable,");
            strSql.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable,");
            strSql.Append("RxType, SubType, CuringWay, State,MaintanceFlag, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType ,FactoryDoCode,");
            strSql.Append("BaseStyle ");//基本剂型
            strSql.Append(",MonType");//监管码类型
            strSql.Append(",CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append("  from JXC_Good_BaseInfo where state!=-1");

            // The trimmed value is only used for the emptiness test; the untrimmed query is what
            // gets appended.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" and "+ query);
            }
            // order is raw ORDER BY text such as "GoodCode desc"; it must name columns valid in
            // this select.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // The paging clause from DataPage is appended after any ORDER BY, so it must stay the
            // last piece of the statement.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            // Each returned row becomes one JXC_Good_BaseInfo in the list, in the order the
            // database returns them.
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Uses the same column list and filter as GetList but without paging, returning every
        /// matching row as a DataSet; the two column lists must be changed together.
        /// </summary>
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
            strSql.Append("BaseStyle ");//基本剂型
            strSql.Append(",MonType");//监管码类型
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
            return DBHelper.GetDataSet(strSql.ToString(), CommandType.Text, null);
        }

        /// <summary>
        /// 根据库存预警查超储品项
        /// </summary>
        public int GetCountStock(string query)
        {
            // Counts batch rows over the same join as GetListStock. Unlike GetCountByMonth, the
            // query is not trimmed before the emptiness test.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select count(1)  ");
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Returns one row per batch with its goods details and derived value columns, one page at
        /// a time; GetStock returns the same columns unpaged.
        /// </summary>
        public DataSet GetListStock(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select JXC_Good_Batch.GoodCode,JXC_Good_Batch.BatchNo,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            // sumPrice is the batch purchase value of whole units, e.g. NewPurcPrice 2.5 × StkQty
            // 4 = 10.
            strSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty as sumPrice,  ");
            strSql.Append("JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,JXC_Good_Batch.NewPurcPrice as NewPurcPrice,");
            // PayIn adds the retail-unit purchase value to sumPrice, e.g. 2.5×4 +
            // NewRetailsPurcPrice 0.3 × RetailsStkQty 10 = 13. A NULL operand makes the whole sum
            // NULL.
            strSql.Append("JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty + JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            // Payment prices the same stock with the goods' SalePrice and RetailPrice from
            // JXC_Good_BaseInfo rather than batch prices, e.g. 3×4 + 0.4×10 = 16.
            strSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            // Status 0 becomes '无效' and every other value becomes '有效'. This includes NULL,
            // because NULL = 0 is not true, so the ELSE branch applies.
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // As in GetList, paging is appended after ORDER BY.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Same columns and join as GetListStock, but the whole result comes back at once. A null
        /// or empty query is skipped without trimming.
        /// </summary>
        public DataSet GetStock(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  JXC_Good_Batch.GoodCode as GoodCode,JXC_Good_Batch.BatchNo as BatchNo,JXC_Good_BaseInfo.GoodBarCode as GoodBarCode,JXC_Good_BaseInfo.GoodType,JXC_Good_BaseInfo.DoCode,JXC_Good_BaseInfo.ApvNo, ");
            strSql.Append("JXC_Good_BaseInfo.GoodName as GoodName,JXC_Good_BaseInfo.Style as Style,JXC_Good_BaseInfo.Unit as Unit,JXC_Good_BaseInfo.RetailUnit as RetailUnit,  ");
            strSql.Append("JXC_Good_Batch.StkQty as StkQty,JXC_Good_Batch.RetailsStkQty as RetailStkQty,JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty as sumPrice,  ");
            strSql.Append("JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as sumRetail,SalePrice,JXC_Good_Batch.NewPurcPrice as NewPurcPrice,");
            strSql.Append("JXC_Good_Batch.NewPurcPrice*JXC_Good_Batch.StkQty + JXC_Good_Batch.NewRetailsPurcPrice*JXC_Good_Batch.RetailsStkQty as PayIn, ");
            strSql.Append("jxc_good_baseinfo.SalePrice*JXC_Good_Batch.StkQty + jxc_good_baseinfo.RetailPrice*JXC_Good_Batch.RetailsStkQty as Payment, ");
            strSql.Append("BType,MiType,SubType,JXC_Good_Batch.MftDate as MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx as MftDateEx,JXC_Good_Batch.UsefulDateEx as UsefulDateEx,JXC_Good_BaseInfo.Factory as Factory,(Case when JXC_Good_Batch.Status = 0 then '无效' else '有效' end) as Status,JXC_Good_BaseInfo.State ");
            strSql.Append("from jxc_good_batch left join jxc_good_baseinfo on jxc_good_batch.GoodCode = jxc_good_baseinfo.GoodCode ");

            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取数据库备份次数
        /// </summary>
        /// <returns></returns>       
        public int GetCaseByABack()
        {
            // ExecuteScalar reads only the first column of the first row, so any further rows in
            // jxc_s_dbbackconfig are ignored.
            string strSql = "SELECT AutoBackupCase FROM jxc_s_dbbackconfig ";
            object obj = DBHelper.ExecuteScalar(strSql, CommandType.Text, null);
            int count = 0;
            // null means the table returned no row.
            if (obj == null)
            {
                count = 0;
            }
            else if (obj.ToString() == "")
            {
                count = 0;
            }
            else
            {
                // Non-numeric text in AutoBackupCase makes Convert.ToInt32 throw.
                count = Convert.ToInt32(obj);
            }   
            return count;
        }

        //获取供应商数量
        public int GetSCount(string query)
        {
            // Counts suppliers in JXC_B_Seller; there is no base filter, so the caller's query
            // becomes the whole WHERE clause.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select count(1) from JXC_B_Seller ");

            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获得数据集
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_B_Seller> GetSList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();

            // select * returns every table column, and those columns are mapped onto JXC_B_Seller.
            strSql.Append("select * from JXC_B_Seller ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Paging follows ORDER BY, the same as in the other paged lists.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_B_Seller>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 明细查询
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetMTBatchList(string query, string order)
        {
            // Returns all matching batches joined to their goods, including the CommonMTDate and
            // MajorMTDate columns, with no paging.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, JXC_Good_Batch.NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, JXC_Good_Batch.GoodCode,DoCode,GoodBarCode, ");
            strSql.Append("JXC_Good_Batch.GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,Unit, JXC_Good_Batch.StkQty,RetailUnit, RetailsStkQty, JXC_Good_Batch.NewPurcPrice,GoodName,DoesType,Factory,CuringWay,JXC_Good_Batch.Status,JXC_Good_BaseInfo.ApvNo,JXC_Good_BaseInfo.Style,CommonMTDate,MajorMTDate,ProductName ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on  JXC_Good_Batch.GoodCode=JXC_Good_BaseInfo.GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Counts rows by wrapping the GetMTBatchList select as a derived table and counting its
        /// rows, so the query filters both methods the same way.
        /// </summary>
        public int GetMTCount(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from (");
            strSql.Append("select ID, JXC_Good_Batch.NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, JXC_Good_Batch.GoodCode,DoCode,GoodBarCode, ");
            // This column list omits ProductName. The columns do not change the count; only the
            // FROM and WHERE do.
            strSql.Append("JXC_Good_Batch.GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,Unit, JXC_Good_Batch.StkQty,RetailUnit, RetailsStkQty, JXC_Good_Batch.NewPurcPrice,GoodName,DoesType,Factory,CuringWay,JXC_Good_Batch.Status,JXC_Good_BaseInfo.ApvNo,JXC_Good_BaseInfo.Style,CommonMTDate,MajorMTDate ");
            strSql.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on  JXC_Good_Batch.GoodCode=JXC_Good_BaseInfo.GoodCode ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The derived table needs an alias for the outer count(1) to select from it.
            strSql.Append(" ) a");
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

    }
}
