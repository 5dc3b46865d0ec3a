/*
 * Reads and writes goods rows in JXC_Good_BaseInfo and batch rows in jxc_good_batch through
 * DBHelper, building each SQL string in a StringBuilder. Lookups, lists and counts skip rows whose
 * State is -1, while every update matches on GoodCode alone. Filter and order arguments are
 * caller-written SQL fragments spliced into the text. Single values go in as ?-named DbParameters
 * or, where written inline, through EscapeSql. The two batch queries share BatchSql, which
 * supplies the join and the ?GoodCode placeholder, and GetUpdateSql only returns SQL text for the
 * caller to run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
namespace Evsatra.Common.UserDataCrl.QueryGood
{
    /// <summary>
	/// 数据访问类:JXC_Good_BaseInfo
	/// </summary>
    public partial class JXC_Good_BaseInfoService
	{
		/// <summary>
		/// Fetches one good by code through a bound ?GoodCode parameter, so the code needs no
		/// quoting; a row marked State -1 is treated as absent.
		/// </summary>
		public JXC_Good_BaseInfo GetModel(string GoodCode)
		{
			StringBuilder sqlQuery = new StringBuilder();
			sqlQuery.Append("select * ");
			sqlQuery.Append("  from JXC_Good_BaseInfo ");
			sqlQuery.Append(" where GoodCode=?GoodCode and State!=-1 ");
			DbParameter[] parameters =
			{
			    DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode)			};
			return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(sqlQuery.ToString().Trim(), CommandType.Text, parameters);
		}

        /// <summary>
        /// 根据查询语句获取列表
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetList(string query, string order = "")
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.Append("select * ");
            sqlQuery.Append("  from JXC_Good_BaseInfo where state!=-1 ");
            // query is appended after "and" exactly as given, so it must be a complete boolean SQL
            // condition on JXC_Good_BaseInfo columns; null, empty or whitespace-only values add
            // nothing.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlQuery.Append(" and " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // order is raw SQL as well, e.g. "GoodCode desc" yields ... where state!=-1 order
                // by GoodCode desc.
                sqlQuery.Append(" order by " + order);
            }
            // No paging here: every matching row is returned.
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(sqlQuery.ToString().Trim(), CommandType.Text,null);
        }

        /// <summary>
        /// 获取分页列表
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetList(string query, string docode, int pageIndex, int pageSize, string order)
        {
            // Same filter as the unpaged GetList, but the ordering can first favour rows whose
            // docode begins with the given docode, and a paging clause goes last.
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.Append("select * ");
            // No space follows state!=-1, but every piece appended after it begins with one.
            sqlQuery.Append("  from JXC_Good_BaseInfo where state!=-1");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlQuery.Append(" and " + query);
            }
            if (!string.IsNullOrEmpty(docode))
            {
             // Rows whose docode begins with the given docode get rank 1 and sort first; all
             // others get rank 2. For docode AB: stored ABC has length 3 >= 2 and its first 2
             // characters are AB, so rank 1; stored A is shorter, so rank 2; stored XAB starts
             // with X, so rank 2. The given value goes through EscapeSql because it sits inside
             // quoted literals.
             sqlQuery.Append(string.Format(@" order by (case when  (LENGTH(docode)>=LENGTH('{0}') and '{0}'=SUBSTR(docode, 1, LENGTH('{0}')) ) then 1 ELSE 2 END) asc",EscapeSql(docode)));
        
                // The caller's order only breaks ties within each rank, so it follows a comma
                // rather than a second order by.
                if(order != null && !string.IsNullOrEmpty(order.Trim()))
                {
                sqlQuery.Append("," + order);
                }
            }
            else
            {
                // Without docode the caller's order is the whole ordering, as in the unpaged
                // GetList.
                if (order != null && !string.IsNullOrEmpty(order.Trim()))
                {
                    sqlQuery.Append(" order by " + order);
                }
            }
            
            // Whatever ExcuteDataSql.DataPage builds from pageIndex and pageSize is appended after
            // any order by, so it must remain the last thing in the text; pages follow the
            // ordering set above.
            sqlQuery.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(sqlQuery.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 商品的批次: query is the batch filter (bt = the batch, bl = the buy-in line it came from)
        /// </summary>
        public List<JXC_Good_Batch> GetListBatch(string query, string goodCode, string order)
        {
            // Lists one good's batches: bt rows filtered by the bound goodCode and by the raw
            // query, which may test columns of bt or bl. The left join repeats a batch once per
            // matching buy line, and distinct bt.* folds those copies back into one row.
            return DBHelper.ReaderToList<JXC_Good_Batch>(BatchSql("select distinct bt.*", query, "", order), CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode) });
        }

        /// <summary>
        /// 商品的批次, one row per batch number with its stock summed
        /// </summary>
        public List<JXC_Good_Batch> GetListBatchSum(string query, string goodCode, string order)
        {
            // Produces select ... from (select distinct bt.* from jxc_good_batch bt left join ...
            // where ...) bt group by bt.GoodCode,bt.BatchNo plus the order. The inner distinct
            // drops join copies before summing, so a batch row with StkQty 10 matched by two buy
            // lines adds 10, not 20. Batch rows sharing a BatchNo are then merged, with StkQty and
            // RetailsStkQty summed and the latest UsefulDate and MftDate kept. order must name
            // outer columns such as BatchNo or StkQty.
            string sql = BatchSql("select bt.GoodCode,bt.BatchNo,max(bt.UsefulDate) as UsefulDate,max(bt.MftDate) as MftDate,sum(bt.StkQty) as StkQty,sum(bt.RetailsStkQty) as RetailsStkQty from ("
                + "select distinct bt.*", query, ") bt group by bt.GoodCode,bt.BatchNo", order);
            // The one ?GoodCode parameter serves the where clause BatchSql writes inside the
            // subquery.
            return DBHelper.ReaderToList<JXC_Good_Batch>(sql, CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode) });
        }

        /// <summary>
        /// Joins the parts in this sequence: select, join, where, query, tail, order. A select that
        /// opens a subquery relies on tail to close it, so the order lands after tail and sorts the
        /// outer result. Every statement built here contains ?GoodCode, so callers must bind that
        /// parameter.
        /// </summary>
        private static string BatchSql(string select, string query, string tail, string order)
        {
            StringBuilder sql = new StringBuilder(select);
            // The left join keeps batches with no buy-in line, their bl columns coming back null,
            // so a query that compares a bl column to a value drops such batches.
            sql.Append(" from jxc_good_batch bt left join jxc_trd_buylist bl on bl.GoodCode=bt.GoodCode and bl.BatchNo=bt.BatchNo where bt.GoodCode=?GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" and " + query);
            }
            sql.Append(tail);
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return sql.ToString();
        }

        /// <summary>
        /// 根据条件获取总数量
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCount(string query)
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.Append("select count(1) from JXC_Good_BaseInfo ");
            sqlQuery.Append(" where state!=-1");
            // Uses the same state!=-1 rule and raw query fragment as GetList, so the total matches
            // the rows the list methods return for that filter; here the fragment is only checked
            // for null or empty, not trimmed.
            if (!string.IsNullOrEmpty(query))
            {
                sqlQuery.Append(" and " + query);
            }
         
            object obj = DBHelper.ExecuteScalar(sqlQuery.ToString().Trim(), CommandType.Text, null);
            // count(1) always yields exactly one row; Convert.ToInt32 turns the provider's numeric
            // scalar into an int.
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 修改基础品种
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(JXC_Good_BaseInfo model)
        {
            // Overwrites every listed column of the row with this GoodCode, State -1 rows
            // included, with whatever the model holds. A field the caller did not fill is
            // therefore written as the model's value rather than kept, so load the full row (e.g.
            // with GetModel) before changing it.
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.Append("update JXC_Good_BaseInfo set ");
            // GoodCode is set to the same value it is matched on, so this method cannot change a
            // row's code.
            sqlQuery.Append(" GoodCode = ?GoodCode , ");
            sqlQuery.Append(" ProductName = ?ProductName , ");
            sqlQuery.Append(" DoCode = ?DoCode , ");
            sqlQuery.Append(" DoesType = ?DoesType , ");
            sqlQuery.Append(" Style = ?Style , ");
            sqlQuery.Append(" UseMonth = ?UseMonth , ");
            sqlQuery.Append(" IsImport = ?IsImport , ");
            sqlQuery.Append(" Factory = ?Factory , ");
            sqlQuery.Append(" FactoryAddr = ?FactoryAddr , ");
            sqlQuery.Append(" MftDateAccuracy = ?MftDateAccuracy , ");
            sqlQuery.Append(" GoodStdCode = ?GoodStdCode , ");
            sqlQuery.Append(" ValidPeriodAccuracy = ?ValidPeriodAccuracy , ");
            sqlQuery.Append(" DrugType = ?DrugType , ");
            sqlQuery.Append(" ApvNo = ?ApvNo , ");
            sqlQuery.Append(" StmType = ?StmType , ");
            sqlQuery.Append(" Category = ?Category , ");
            sqlQuery.Append(" IsCanRetail = ?IsCanRetail , ");
            sqlQuery.Append(" NewPurcPrice = ?NewPurcPrice , ");
            sqlQuery.Append(" NewRetailPurcPrice = ?NewRetailPurcPrice , ");
            sqlQuery.Append(" SalePrice = ?SalePrice , ");
            sqlQuery.Append(" Unit = ?Unit , ");
            sqlQuery.Append(" GbCode = ?GbCode , ");
            sqlQuery.Append(" RetailUnit = ?RetailUnit , ");
            sqlQuery.Append(" RetailRate = ?RetailRate , ");
            sqlQuery.Append(" RetailPrice = ?RetailPrice , ");
            sqlQuery.Append(" MinSalePrice = ?MinSalePrice , ");
            sqlQuery.Append(" StkQty = ?StkQty , ");
            sqlQuery.Append(" RetailStkQty = ?RetailStkQty , ");
            sqlQuery.Append(" MemberPrice = ?MemberPrice , ");
            sqlQuery.Append(" OPrice = ?OPrice , ");
            sqlQuery.Append(" SpcPriceFDate = ?SpcPriceFDate , ");
            sqlQuery.Append(" SpcPriceTDate = ?SpcPriceTDate , ");
            sqlQuery.Append(" GoodType = ?GoodType , ");
            sqlQuery.Append(" DaySpcPrice = ?DaySpcPrice , ");
            sqlQuery.Append(" DaySpcLmtQty = ?DaySpcLmtQty , ");
            sqlQuery.Append(" TimeSpcStart = ?TimeSpcStart , ");
            sqlQuery.Append(" TimeSpcEnd = ?TimeSpcEnd , ");
            sqlQuery.Append(" TimePrice = ?TimePrice , ");
            sqlQuery.Append(" TimeSpcLmtQty = ?TimeSpcLmtQty , ");
            sqlQuery.Append(" PurcPeriod = ?PurcPeriod , ");
            sqlQuery.Append(" MinPurcQty = ?MinPurcQty , ");
            sqlQuery.Append(" MaxStcQty = ?MaxStcQty , ");
            sqlQuery.Append(" MinStcQty = ?MinStcQty , ");
            sqlQuery.Append(" BType = ?BType , ");
            sqlQuery.Append(" StkNo = ?StkNo , ");
            sqlQuery.Append(" ShelfNo = ?ShelfNo , ");
            sqlQuery.Append(" LmtPurcQty = ?LmtPurcQty , ");
            sqlQuery.Append(" GradeRate = ?GradeRate , ");
            sqlQuery.Append(" CommMethod = ?CommMethod , ");
            sqlQuery.Append(" CommQty = ?CommQty , ");
            sqlQuery.Append(" IsFavourable = ?IsFavourable , ");
            sqlQuery.Append(" RcpDrgType = ?RcpDrgType , ");
            sqlQuery.Append(" SBNo = ?SBNo , ");
            sqlQuery.Append(" MiType = ?MiType , ");
            sqlQuery.Append(" YBDrgType = ?YBDrgType , ");
            sqlQuery.Append(" RegNo = ?RegNo , ");
            sqlQuery.Append(" PrdctionLcsNo = ?PrdctionLcsNo , ");
            sqlQuery.Append(" RegMarks = ?RegMarks , ");
            sqlQuery.Append(" ChkRpt = ?ChkRpt , ");
            sqlQuery.Append(" InPart = ?InPart , ");
            sqlQuery.Append(" StorageCdtion = ?StorageCdtion , ");
            sqlQuery.Append(" IsChinaReame = ?IsChinaReame , ");
            sqlQuery.Append(" IsFirstApvTable = ?IsFirstApvTable , ");
            sqlQuery.Append(" RxType = ?RxType , ");
            sqlQuery.Append(" SubType = ?SubType , ");
            sqlQuery.Append(" CuringWay = ?CuringWay , ");
            sqlQuery.Append(" State = ?State , ");
            sqlQuery.Append(" MaintanceFlag=?MaintanceFlag,");
            sqlQuery.Append(" GoodBarCode = ?GoodBarCode , ");
            sqlQuery.Append(" GoodName = ?GoodName , ");
            sqlQuery.Append(" MinUnit = ?MinUnit , ");
            sqlQuery.Append(" MinUnitCount = ?MinUnitCount , ");
            sqlQuery.Append(" ConvertRate = ?ConvertRate , ");
            sqlQuery.Append(" AddType = ?AddType ,");
            sqlQuery.Append(" FactoryDoCode=?FactoryDoCode ,");
            sqlQuery.Append(" BaseStyle=?BaseStyle, ");
            sqlQuery.Append(" MonType=?MonType ,");
            // CreateTime is overwritten too, so the model must carry the row's original creation
            // time.
            sqlQuery.Append(" CreateTime = ?CreateTime , ");
            sqlQuery.Append(" EditUserID = ?EditUserID , ");
            sqlQuery.Append(" EditUserName = ?EditUserName , ");
            sqlQuery.Append(" EditTime = ?EditTime  ");

            sqlQuery.Append(" where GoodCode=?GoodCode  ");
            // Each ?name in the text needs a parameter of the same name here, so adding or
            // removing a SET column means changing both lists. ?MinStcQty takes its value from
            // model.MinStkQty.
            DbParameter[] parameters =
			{
					DBFactory.CreateParameter("?GoodCode", DbType.String,  model.GoodCode),
					DBFactory.CreateParameter("?ProductName", DbType.String, 50, model.ProductName),
					DBFactory.CreateParameter("?DoCode", DbType.String, 15, model.DoCode),
					DBFactory.CreateParameter("?DoesType", DbType.String, 10, model.DoesType),
					DBFactory.CreateParameter("?Style", DbType.String, 10, model.Style),
					DBFactory.CreateParameter("?UseMonth", DbType.Int32,  model.UseMonth),
					DBFactory.CreateParameter("?IsImport", DbType.Boolean, model.IsImport),
					DBFactory.CreateParameter("?Factory", DbType.String, 50, model.Factory),
					DBFactory.CreateParameter("?FactoryAddr", DbType.String, 50, model.FactoryAddr),
					DBFactory.CreateParameter("?MftDateAccuracy", DbType.Int32,  model.MftDateAccuracy),
					DBFactory.CreateParameter("?GoodStdCode", DbType.String, 50, model.GoodStdCode),
					DBFactory.CreateParameter("?ValidPeriodAccuracy", DbType.Int32,  model.ValidPeriodAccuracy),
					DBFactory.CreateParameter("?DrugType", DbType.Int32,  model.DrugType),
					DBFactory.CreateParameter("?ApvNo", DbType.String, 50, model.ApvNo),
					DBFactory.CreateParameter("?StmType", DbType.Boolean, model.StmType),
					DBFactory.CreateParameter("?Category", DbType.String, 20, model.Category),
					DBFactory.CreateParameter("?IsCanRetail", DbType.Boolean, model.IsCanRetail),
					DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal, model.NewPurcPrice),
					DBFactory.CreateParameter("?NewRetailPurcPrice", DbType.Decimal, model.NewRetailPurcPrice),
					DBFactory.CreateParameter("?SalePrice", DbType.Decimal, model.SalePrice),
					DBFactory.CreateParameter("?Unit", DbType.String, model.Unit),
					DBFactory.CreateParameter("?GbCode", DbType.String, 50, model.GbCode),
					DBFactory.CreateParameter("?RetailUnit", DbType.String, model.RetailUnit),
					DBFactory.CreateParameter("?RetailRate", DbType.Int32,  model.RetailRate),
					DBFactory.CreateParameter("?RetailPrice", DbType.Decimal, model.RetailPrice),
					DBFactory.CreateParameter("?MinSalePrice", DbType.Decimal, model.MinSalePrice),
					DBFactory.CreateParameter("?StkQty", DbType.Int32, model.StkQty),
					DBFactory.CreateParameter("?RetailStkQty", DbType.Int32, model.RetailStkQty),
					DBFactory.CreateParameter("?MemberPrice", DbType.Decimal, model.MemberPrice),
					DBFactory.CreateParameter("?OPrice", DbType.Decimal, model.OPrice),
					DBFactory.CreateParameter("?SpcPriceFDate", DbType.DateTime, model.SpcPriceFDate),
					DBFactory.CreateParameter("?SpcPriceTDate", DbType.DateTime, model.SpcPriceTDate),
					DBFactory.CreateParameter("?GoodType", DbType.Int32,  model.GoodType),
					DBFactory.CreateParameter("?DaySpcPrice", DbType.Decimal, model.DaySpcPrice),
					DBFactory.CreateParameter("?DaySpcLmtQty", DbType.Int32,  model.DaySpcLmtQty),
					DBFactory.CreateParameter("?TimeSpcStart", DbType.String,  model.TimeSpcStart),
					DBFactory.CreateParameter("?TimeSpcEnd", DbType.String,  model.TimeSpcEnd), 
					DBFactory.CreateParameter("?TimePrice", DbType.Decimal, model.TimePrice),
					DBFactory.CreateParameter("?TimeSpcLmtQty", DbType.Int32,  model.TimeSpcLmtQty),
					DBFactory.CreateParameter("?PurcPeriod", DbType.Int32,  model.PurcPeriod),
					DBFactory.CreateParameter("?MinPurcQty", DbType.Int32, model.MinPurcQty),
					DBFactory.CreateParameter("?MaxStcQty", DbType.Int32, model.MaxStcQty),
					DBFactory.CreateParameter("?MinStcQty", DbType.Int32,  model.MinStkQty),
					DBFactory.CreateParameter("?BType", DbType.String, 10, model.BType),
					DBFactory.CreateParameter("?StkNo", DbType.String,  model.StkNo),
					DBFactory.CreateParameter("?ShelfNo", DbType.String,  model.ShelfNo),
                    DBFactory.CreateParameter("?LmtPurcQty", DbType.Int32, model.LmtPurcQty),
					DBFactory.CreateParameter("?GradeRate", DbType.Decimal, model.GradeRate),
					DBFactory.CreateParameter("?CommMethod", DbType.Int32,  model.CommMethod),
					DBFactory.CreateParameter("?CommQty", DbType.Decimal , model.CommQty),
					DBFactory.CreateParameter("?IsFavourable", DbType.Boolean, model.IsFavourable),
					DBFactory.CreateParameter("?RcpDrgType", DbType.Int32,  model.RcpDrgType),
					DBFactory.CreateParameter("?SBNo", DbType.String, 20, model.SBNo),
					DBFactory.CreateParameter("?MiType", DbType.String, 10, model.MiType),
					DBFactory.CreateParameter("?YBDrgType", DbType.Int32, model.YBDrgType),
					DBFactory.CreateParameter("?RegNo", DbType.String, 20, model.RegNo),
					DBFactory.CreateParameter("?PrdctionLcsNo", DbType.String, 20, model.PrdctionLcsNo),
					DBFactory.CreateParameter("?RegMarks", DbType.String, 30, model.RegMarks),
					DBFactory.CreateParameter("?ChkRpt", DbType.String, 50, model.ChkRpt),
					DBFactory.CreateParameter("?InPart", DbType.String, 100, model.InPart),
					DBFactory.CreateParameter("?StorageCdtion", DbType.Int32, model.StorageCdtion),
					DBFactory.CreateParameter("?IsChinaReame", DbType.Boolean, model.IsChinaReame),
					DBFactory.CreateParameter("?IsFirstApvTable", DbType.Boolean, model.IsFirstApvTable),
					DBFactory.CreateParameter("?RxType", DbType.String, 10, model.RxType),
					DBFactory.CreateParameter("?SubType", DbType.String, 10, model.SubType),
					DBFactory.CreateParameter("?CuringWay", DbType.Int32, model.CuringWay),
					DBFactory.CreateParameter("?State", DbType.Int32, model.State),
					DBFactory.CreateParameter("?MaintanceFlag", DbType.Int32, model.MaintanceFlag),
					DBFactory.CreateParameter("?GoodBarCode", DbType.String, 50, model.GoodBarCode),
					DBFactory.CreateParameter("?GoodName", DbType.String, 50, model.GoodName),
					DBFactory.CreateParameter("?MinUnit", DbType.String, 50, model.MinUnit),
					DBFactory.CreateParameter("?MinUnitCount", DbType.Int32, model.MinUnitCount),
					DBFactory.CreateParameter("?ConvertRate", DbType.Int32, model.ConvertRate),
                    DBFactory.CreateParameter("?AddType",DbType.Int32,model.AddType),
                    DBFactory.CreateParameter("?FactoryDoCode",DbType.String,32,model.FactoryDoCode),
                    DBFactory.CreateParameter("?BaseStyle",DbType.String,10,model.BaseStyle),
                    DBFactory.CreateParameter("?MonType",DbType.String,24,model.MonType),
					DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
					DBFactory.CreateParameter("?EditUserID", DbType.Int32, model.EditUserID),
					DBFactory.CreateParameter("?EditUserName", DbType.String, 255, model.EditUserName),
					DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime)
					};
            int result = DBHelper.ExecuteNonQuery(sqlQuery.ToString().Trim(), CommandType.Text, parameters);
            // True when at least one row changed, so a GoodCode that matches no row gives false
            // rather than an error.
            return result > 0;
        }

        /// <summary>
        ///  s修改基础数据是否启用状态
        /// </summary>
        /// <param name="value"></param>
        /// <param name="strwhere"></param>
        /// <returns></returns>
        public bool Update(string value, string strwhere)
        {
            // strwhere is bound as the GoodCode value, not spliced in as a condition; value is
            // written to IsMate as a string parameter of size 50. For example, Update("1", "G001")
            // sets IsMate to '1' on good G001.
            StringBuilder isql = new StringBuilder();
            isql.Append("update JXC_Good_BaseInfo set ");
            isql.Append("  IsMate= ?value  ");
            isql.Append(" where GoodCode=?GoodCode  ");
            DbParameter[] parameters =
			{
			    DBFactory.CreateParameter("?GoodCode",DbType.String,strwhere),
            DBFactory.CreateParameter("?value",DbType.String,50,value)
            };
            int result = DBHelper.ExecuteNonQuery(isql.ToString().Trim(), CommandType.Text, parameters);
            return result > 0;
        }


        /// <summary>
        /// 更新商品价格一些价格
        /// </summary>
        /// <param name="SalePrice"></param>
        /// <param name="MemberPrice"></param>
        /// <param name="OPrice"></param>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public bool UpdateSql(decimal SalePrice,decimal MemberPrice,decimal OPrice,string GoodCode)
        {
            // Changes only the three price columns of one good and leaves the rest of the row as
            // it is; returns true when a row matched.
            StringBuilder isql =new StringBuilder();
            isql.Append("UPDATE JXC_GOOD_BASEINFO ");
            isql.Append(" SET ");
            isql.Append("SalePrice=?SalePrice , ");
            isql.Append("MemberPrice=?MemberPrice , ");
            isql.Append("OPrice=?OPrice ");
            isql.Append(" where ");
            isql.Append("GoodCode=?GoodCode ");
            DbParameter[] parameters =
			{
			    DBFactory.CreateParameter("?SalePrice",DbType.Decimal,SalePrice),
                DBFactory.CreateParameter("?MemberPrice",DbType.Decimal,MemberPrice),
                DBFactory.CreateParameter("?OPrice",DbType.Decimal,OPrice),
                DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode)
            };
            int result = DBHelper.ExecuteNonQuery(isql.ToString().Trim(), CommandType.Text, parameters);
            return result > 0;
        }


        /// <summary>
        /// Builds, but does not run, an update of a subset of columns with every value written
        /// inline as literal text; the caller executes the returned string.
        /// </summary>
        public string GetUpdateSql(JXC_Good_BaseInfo model)
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.Append("UPDATE JXC_GOOD_BASEINFO ");
            sqlQuery.Append(" SET ");

           // 药品类型",
            sqlQuery.Append(string.Format(" {0}={1} ,", "DrugType", model.DrugType));

            //"药品商品条码",
            sqlQuery.Append(string.Format(" {0}='{1}' ,", "GoodBarCode", EscapeSql(model.GoodBarCode)));

            //"药品规格 药品包装 药品剂型",
            sqlQuery.Append(string.Format(" {0}='{1}' ,", "Style", EscapeSql(model.Style)));

            //"生产日期",
            sqlQuery.Append(string.Format(" {0}='{1}' ,", "MftDateAccuracy", model.MftDateAccuracy));

            //"有效期至",
            sqlQuery.Append(string.Format(" {0}='{1}' ,", "ValidPeriodAccuracy", model.ValidPeriodAccuracy));

            //"药品贮藏",
            sqlQuery.Append(string.Format(" {0}='{1}' ,", "StorageCdtion", model.StorageCdtion));

            
            //"药品保存条件",
            sqlQuery.Append(string.Format(" {0}='{1}' ,", "CuringWay", model.CuringWay));

            sqlQuery.Append(string.Format(" {0}='{1}' ,", "UseMonth", model.UseMonth));
            sqlQuery.Append(string.Format(" {0}='{1}' ,", "SalePrice", model.SalePrice));
            // .NET formats bool values as True or False, and they are placed unquoted.
            sqlQuery.Append(string.Format(" {0}={1} ,", "IsChinaReame", model.IsChinaReame));
            sqlQuery.Append(string.Format(" {0}={1} ,", "IsFirstApvTable", model.IsFirstApvTable));
            sqlQuery.Append(string.Format(" {0}={1} ,", "StmType", model.StmType));
            sqlQuery.Append(string.Format(" {0}={1} ,", "MaintanceFlag", model.MaintanceFlag));
            sqlQuery.Append(string.Format(" {0}='{1}' ,", "StkNo", EscapeSql(model.StkNo)));
            sqlQuery.Append(string.Format(" {0}='{1}' ,", "ShelfNo", EscapeSql(model.ShelfNo)));
            // State is written only when non-zero, so a model with State 0 leaves the stored State
            // unchanged; e.g. State 1 adds State=1 while State 0 adds nothing.
            if (model.State != 0)
            {
                sqlQuery.Append(string.Format(" {0}={1} ,", "State", model.State));
            }
            sqlQuery.Append(string.Format(" {0}={1} ,", "MaxStcQty", model.MaxStcQty));
            // MinStcQty takes its value from model.MinStkQty.
            sqlQuery.Append(string.Format(" {0}={1} ,", "MinStcQty", model.MinStkQty));
            sqlQuery.Append(string.Format(" {0}={1} ,", "CommMethod", model.CommMethod));
            // CommQty is the last SET item and so has no trailing comma; a column added after it
            // needs a comma added here.
            sqlQuery.Append(string.Format(" {0}={1} ", "CommQty", model.CommQty));
            sqlQuery.Append(" WHERE ");
            // The row is matched by GoodCode alone with no State filter; e.g. code AB'1 becomes
            // WHERE GoodCode='AB''1'.
            sqlQuery.Append(string.Format(" {0}='{1}'", "GoodCode", EscapeSql(model.GoodCode)));
            return sqlQuery.ToString();
        }

        /// <summary>
        /// Doubles every single quote so the text stays inside one SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null. No other character is changed, so the result
        /// belongs between quotes, not in bare SQL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
