/*
 * Builds SQL text for retail batches, retail history, goods, users and sale lines, runs it through
 * DBHelper, and returns counts, DataSets, entity models or success flags. Each count method uses
 * the same FROM and JOIN text as its list partner, so a total agrees with the pages shown:
 * GetCountBatch goes with GetBatch and GetListBatch, GetHistoryCount with GetListHistory,
 * GetRetailHistoryCount with GetListHistoryForGsp, and GetSaleCount with the paged GetSaleList and
 * GetInfo. Caller-built condition and order strings are appended as they are. Retail builds insert
 * and update statements with GetListAddSql, GetBatchUpdateSql and GetGoodUpdateSql, and hands them
 * as one list to DBHelper.ExecuteNonQueryTran.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Busi.Entity;
using System.Data.Common;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
namespace Evsatra.Frm.TradeManage.Retail
{
    /// <summary>
    /// // 零售业务层
    /// </summary>
    public class RetailService
    {
        /// <summary>
        /// 获取批次查询的总记录数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountBatch(string query)
        {
            // The left join keeps batch rows whose GoodCode has no base-info row, and it lets the
            // caller's condition use columns from either table, the same as GetBatch and
            // GetListBatch.
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(1) ");
            sb.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            // The query text goes in as it is after "where", so it must be a complete condition.
            // Column names found in both tables must be qualified with the table name. A null or
            // empty query counts every batch row.
            if (!string.IsNullOrEmpty(query)) { sb.Append(" where " + query); }

            object log = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, null);
            // count(1) always yields exactly one row, so the scalar is a number; Convert.ToInt32
            // turns whatever numeric type the provider returns into an int.
            return Convert.ToInt32(log);
        }
        /// <summary>
        /// 获取批次查询的记录
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet GetBatch(string query)
        {
            StringBuilder sb = new StringBuilder();
            // Names found in both tables (ID, GoodCode, GoodStdCode, NewPurcPrice, StkQty and the
            // others) are qualified with JXC_Good_Batch, so the batch's own values are returned.
            // date() drops the time part of LastMdfTime. RetailsStkQty is aliased to RetailStkQty,
            // so the result column uses the base-info spelling.
            sb.Append("select JXC_Good_Batch.ID,JXC_Good_Batch.GoodCode,JXC_Good_Batch.GoodStdCode,GoodBarCode,DoCode,BatchNo,GoodName,BType,MiType,SubType,Unit,RetailUnit,date(LastMdfTime) as LastMdfTime, ");
            sb.Append("JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.NewRetailsPurcPrice,RetailRate,JXC_Good_Batch.StkQty, ");
            sb.Append("JXC_Good_Batch.RetailsStkQty as RetailStkQty,JXC_Good_Batch.MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx,JXC_Good_Batch.UsefulDateEx,Factory,ApvNo ");
            sb.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (!string.IsNullOrEmpty(query)) { sb.Append(" where " + query); }

            // Unpaged: every matching row is returned in one DataSet.
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获取分页显示的数据
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetListBatch(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Same column list as GetBatch plus base-info Style and DoesType; keep the two in step
            // when adding columns.
            sb.Append("select JXC_Good_Batch.ID,JXC_Good_Batch.GoodCode,JXC_Good_Batch.GoodStdCode,GoodBarCode,DoCode,BatchNo,GoodName,BType,MiType,SubType,Unit,RetailUnit,date(LastMdfTime) as LastMdfTime, ");
            sb.Append("JXC_Good_Batch.NewPurcPrice,JXC_Good_Batch.NewRetailsPurcPrice,RetailRate,JXC_Good_Batch.StkQty, ");
            sb.Append("JXC_Good_Batch.RetailsStkQty as RetailStkQty,JXC_Good_Batch.MftDate,JXC_Good_Batch.UsefulDate,JXC_Good_Batch.MftDateEx,JXC_Good_Batch.UsefulDateEx,Factory,ApvNo,jxc_good_baseinfo.Style,jxc_good_baseinfo.DoesType ");
            sb.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on JXC_Good_Batch.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            // The null check comes before Trim so a null query cannot throw. A query made only of
            // whitespace is treated as no condition here, while GetCountBatch would still append
            // "where" for it.
            if (query != null && !string.IsNullOrEmpty(query.Trim())) { sb.Append(" where " + query); }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) { sb.Append(" order by " + order); }
            // The paging clause from ExcuteDataSql.DataPage goes last, after any order by, so it
            // applies to the sorted result.
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 根据商品编码查询零售价
        /// </summary>
        /// <param name="strGoodCode"></param>
        /// <returns></returns>
        public decimal GetRetailPrice(string strGoodCode)
        {
            StringBuilder sb = new StringBuilder();
            // This reads the goods-level NewRetailPurcPrice from JXC_Good_BaseInfo, not the batch
            // column NewRetailsPurcPrice. limit 1 keeps the result to a single value even if
            // several rows share the GoodCode.
            sb.Append("select NewRetailPurcPrice from JXC_Good_BaseInfo ");
            sb.Append("where GoodCode = ?GoodCode ");
            sb.Append(" limit 1 ");
            DbParameter[] parms ={
                                     DBFactory.CreateParameter("?GoodCode",DbType.String ,strGoodCode)
                                 };
            object result = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, parms);
            // A NULL price comes back as DBNull and is mapped to 0, so callers cannot tell a
            // missing price from a real zero.
            return result is DBNull ? 0 : Convert.ToDecimal(result);
        }



        /// <summary>
        /// 根据商品编码查询最近进价
        /// </summary>
        /// <param name="strGoodCode"></param>
        /// <returns></returns>
        public decimal GetPrice(string strGoodCode)
        {
            StringBuilder sb = new StringBuilder();
            // Same lookup as GetRetailPrice, but it reads NewPurcPrice. A DBNull result again
            // becomes 0.
            sb.Append("select NewPurcPrice from JXC_Good_BaseInfo ");
            sb.Append("where GoodCode = ?GoodCode ");
            sb.Append(" limit 1 ");
            DbParameter[] parms ={
                                     DBFactory.CreateParameter("?GoodCode",DbType.String ,strGoodCode)
                                 };

            object result = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, parms);
            return result is DBNull ? 0 : Convert.ToDecimal(result);
        }




        /// <summary>
        /// 获取零售记录查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetHistoryCount(string query)
        {
            // Same from and join as GetListHistory, so the count matches the history list that is
            // paged with the same query.
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(1) ");
            sb.Append("  from JXC_Good_RetailHistory left join JXC_Good_BaseInfo on JXC_Good_RetailHistory.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (!string.IsNullOrEmpty(query)) { sb.Append(" where " + query); }

            object log = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(log);
        }



        /// <summary>
        /// 获取零售记录查询2
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetRetailHistoryCount(string query)
        {
            StringBuilder sb = new StringBuilder();
            // Counts link rows, not history records. One retail history record linked to three
            // sale lines counts three, which matches the rows from GetListHistoryForGsp.
            sb.Append("select count(1) from");
            // The derived table h projects only the link columns. Every later join is a left join,
            // so link rows stay even when the sale, history, goods or batch row is missing.
            sb.Append("  (select SaleId,RetailSaleNum,RetailId  from   jxc_trd_RetailHistorySaleList) h left join JXC_Trd_SaleList   on h.SaleId=JXC_Trd_SaleList.ID ");
            sb.Append("  left join JXC_Good_RetailHistory on h.RetailId=JXC_Good_RetailHistory.ID  left join JXC_Good_BaseInfo on JXC_Good_RetailHistory.GoodCode = JXC_Good_BaseInfo.GoodCode  left join JXC_Good_Batch on JXC_Good_RetailHistory.GoodCode = JXC_Good_Batch.GoodCode and JXC_Good_RetailHistory.BatchNo = JXC_Good_Batch.BatchNo ");
            if (!string.IsNullOrEmpty(query)) { sb.Append(" where " + query); }

            object log = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(log);
        }
        /// <summary>
        /// 获取零售记录查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet GetListHistory(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            // GoodCode, MonCode, BatchNo and OperTime are qualified with JXC_Good_RetailHistory,
            // so the history row's own values are shown rather than the base-info ones.
            sb.Append("select ID,JXC_Good_RetailHistory.GoodCode,GoodName,Retail,GoodBarCode,DoCode,JXC_Good_RetailHistory.MonCode,JXC_Good_RetailHistory.BatchNo,UserName,CheckerID,CheckerName,");
            sb.Append("JXC_Good_RetailHistory.OperTime,Unit,RetailRate,RetailUnit,remark,OperEndTime  ");
            sb.Append(" from JXC_Good_RetailHistory left join JXC_Good_BaseInfo on JXC_Good_RetailHistory.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) { sb.Append(" where " + query); }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) { sb.Append(" order by " + order); }
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 根据商品编码查询基本信息实体
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public JXC_Good_BaseInfo GetModel(string GoodCode)
        {
            // The selected column list is what the returned JXC_Good_BaseInfo is filled from. A
            // column left out here stays at the model's default.
            StringBuilder sb = new StringBuilder();
            sb.Append("select GoodCode, ProductName, DoCode, DoesType, Style, UseMonth, IsImport, Factory, FactoryAddr,");
            sb.Append(" MftDateAccuracy, GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
            sb.Append(" NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
            sb.Append(" MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            sb.Append(" PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
            sb.Append(" RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            sb.Append(" SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,BaseStyle  ");
            sb.Append(" ,MonType");
            sb.Append(", CreateTime, EditUserID, EditUserName, EditTime");
            sb.Append("  from JXC_Good_BaseInfo ");
            // Rows whose State is -1 are excluded, so such goods are not found by code.
            sb.Append(" where GoodCode=?GoodCode and State!=-1 ");

            DbParameter[] parms ={
                                  DBFactory.CreateParameter("?GoodCode",DbType.String ,GoodCode)
                                 };
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(sb.ToString().Trim(), CommandType.Text, parms);
        }

        /// <summary>
        /// 根据操作员姓名
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public JXC_S_User GetModelByName(string strName)
        {
            // Matches on UserName exactly, with no State filter, so users in any state are found.
            // If several users share a name, which row fills the model depends on ReaderToModel.
            StringBuilder sb = new StringBuilder();
            sb.Append("select ID, UserType, IsSaler, StaffCode, UserName, IsUseSysPerm, LoginName, Password, Sex, Birthday, MaritalStatus,IsDoctor,IsSys,State  ");
            sb.Append("  from JXC_S_User ");
            sb.Append(" where UserName = ?UserName ");

            DbParameter[] parms ={
                                  DBFactory.CreateParameter("?UserName",DbType.String ,strName)
                                 };
            return DBHelper.ReaderToModel<JXC_S_User>(sb.ToString().Trim(), CommandType.Text, parms);
        }
        /// <summary>
        /// 执行零售操作
        /// </summary>
        public bool Retail(List<JXC_Good_RetailHistory> retailList, JXC_Good_Batch batchModel, int StkQtyGap, int RetailStkQtyGap)
        {
            // Statement order in the list: one insert per history entry, then the batch update,
            // then the goods update. An empty retailList still runs both updates.
            List<string> sqlList = new List<string>();

            foreach (JXC_Good_RetailHistory model in retailList)
            {
                sqlList.Add(GetListAddSql(model));
            }

            // GetBatchUpdateSql writes absolute quantities taken from batchModel, while
            // GetGoodUpdateSql applies the two gaps as deltas, so the caller must work both out
            // from the same change. Example: goods StkQty 50, RetailStkQty 3, StkQtyGap 2,
            // RetailStkQtyGap 20 gives 48 and 23.
            sqlList.Add(GetBatchUpdateSql(batchModel));         //更新批次
            sqlList.Add(GetGoodUpdateSql(batchModel.GoodCode, StkQtyGap, RetailStkQtyGap));       //更新商品
            // The result is whatever ExecuteNonQueryTran reports for the whole list.
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling backslashes and single quotes.
        /// Example: O'Brien\x becomes O''Brien\\x. A null input returns null, and concatenating it
        /// between quotes gives '', an empty string literal rather than NULL.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 零售明细实体新增的语句
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListAddSql(JXC_Good_RetailHistory model)
        {
            // The column list and the values must stay in the same order and count: eleven
            // columns, from Retail through RetailSum.
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into JXC_Good_RetailHistory(");
            sb.Append("Retail,GoodCode,MonCode,BatchNo,OperID,UserName,OperTime,Remark,CheckerID,CheckerName,RetailSum");
            sb.Append(") values (");
            // Retail is appended without quotes, so its string form must be a valid SQL numeric
            // literal; CheckerID below is handled the same way.
            sb.Append(model.Retail + ",");
            sb.Append("'" + SqlText(model.GoodCode) + "','" + SqlText(model.MonCode) + "',");
            // OperID is quoted but not passed through SqlText; every text field is passed through
            // SqlText.
            sb.Append("'" + SqlText(model.BatchNo) + "'," + "'" + model.OperID + "'" + ", '" + SqlText(model.UserName) + "', ");
            // OperTime is turned into text by the datetime_to_string extension and inserted as a
            // quoted literal, so the database must accept that format.
            sb.Append("'" + model.OperTime.datetime_to_string() + "',");
            sb.Append("'" + SqlText(model.Remark) + "', ");
            sb.Append(model.CheckerID + ",");
            // RetailSum is quoted, so the database converts the quoted text to the column's type.
            sb.Append("'" + SqlText(model.CheckerName) + "','" + model.RetailSum + "')");

            return sb.ToString();
        }
        /// <summary>
        /// 更新商品信息中的库存量的语句
        /// </summary>
        /// <param name="strGoodCode"></param>
        /// <param name="intStkQtyGap">库存量变化</param>
        /// <param name="intRetailStkQtyGap">非库存量变化</param>
        /// <returns></returns>
        public string GetGoodUpdateSql(string strGoodCode, int intStkQtyGap, int intRetailStkQtyGap)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("update JXC_Good_BaseInfo set ");
            // StkQty is reduced and RetailStkQty is increased, so a negative gap reverses each
            // direction. Example: StkQty 50 with gap 2 becomes 48; RetailStkQty 3 with gap 20
            // becomes 23.
            sb.Append(" StkQty = StkQty - " + intStkQtyGap + " , ");
            sb.Append(" RetailStkQty = RetailStkQty + " + intRetailStkQtyGap + "  ");
            // Updates every base-info row with this GoodCode.
            sb.Append(" where GoodCode='" + SqlText(strGoodCode) + "'");

            return sb.ToString();
        }


        /// <summary>
        /// Sets absolute StkQty and RetailsStkQty from the model instead of applying a delta, so
        /// the model must already hold the final quantities.
        /// </summary>
        public string GetBatchUpdateSql(JXC_Good_Batch model)         //更新批次信息中的库存量
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("update JXC_Good_Batch set ");
            sb.Append(" StkQty = " + model.StkQty + ", ");
            sb.Append(" RetailsStkQty = " + model.RetailsStkQty + ", ");
            // A NewRetailsPurcPrice of 0 means the stored price is left as it is. Each optional
            // piece ends with a comma, and LastMdfTime always comes last without one, so the
            // statement stays valid with or without this branch.
            if (model.NewRetailsPurcPrice != 0)
            {
                sb.Append(" NewRetailsPurcPrice = " + model.NewRetailsPurcPrice + ", ");
            }
            // sysdate() takes the time from the database server when the statement runs, not from
            // the client.
            sb.Append(" LastMdfTime = sysdate()  ");
            // Every batch row with this GoodCode and BatchNo pair is updated.
            sb.Append(" where GoodCode= '" + SqlText(model.GoodCode) + "' ");
            sb.Append(" and BatchNo = '" + SqlText(model.BatchNo) + "' ");
            return sb.ToString();
        }



        /// <summary>
        /// 根据查询语句获取销售历史记录数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetSaleCount(string query, int retailid)
        {
            // retailid is an int formatted into the subquery, so only link rows for that one
            // retail history record are counted.
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(1)  ");
            sb.Append(string.Format("from (select saleId,RetailSaleNum from  jxc_trd_RetailHistorySaleList where Retailid={0} ) h   left join JXC_Trd_SaleList     on  h.saleId=JXC_Trd_SaleList.ID  ", retailid));
            sb.Append("left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            // JXC_Good_BaseInfo is joined with a comma, and its condition sits in the where
            // clause. Link rows whose sale line is missing, or whose goods have no base-info row,
            // are therefore dropped. This is why the caller's query is joined with "and" rather
            // than "where".
            sb.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID,JXC_Good_BaseInfo where JXC_Trd_SaleList.GoodCode = JXC_Good_BaseInfo.GoodCode   ");
            // Example: query "JXC_Trd_SaleList.SaleNo like 'S%'" gives "where
            // JXC_Trd_SaleList.GoodCode = JXC_Good_BaseInfo.GoodCode and JXC_Trd_SaleList.SaleNo
            // like 'S%'".
            if (query != null && !string.IsNullOrEmpty(query.Trim())) { sb.Append(" and " + query); }

            object log = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(log);
        }
        /// <summary>
        /// 获取明细信息
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet GetSaleList(string query, string order)
        {
            // Starts from JXC_Trd_SaleList itself, not from the link table and not limited to one
            // retail record. Quantity, Payment and Integral are returned as stored on the sale
            // line.
            StringBuilder sb = new StringBuilder();
            sb.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            sb.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            sb.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            sb.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            sb.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit, JXC_Trd_SaleList.Quantity,");
            sb.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,");
            // Alias a is the operator user and b is the seller. `Name` comes from jxc_b_member and
            // is returned as MemberName.
            sb.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            sb.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,JXC_Good_BaseInfo.SpecialDrgType,");
            sb.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType,DiscountIntegralState ");
            sb.Append("from JXC_Trd_SaleList left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            sb.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID,JXC_Good_BaseInfo where JXC_Trd_SaleList.GoodCode = JXC_Good_BaseInfo.GoodCode  ");
            // As in GetSaleCount, the base-info condition already opens the where clause, so the
            // caller's condition is joined with "and".
            if (query != null && !string.IsNullOrEmpty(query.Trim())) { sb.Append(" and " + query); }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) { sb.Append(" order by " + order); }
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 按分页获取明细信息
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetSaleList(string query, int pageIndex, int pageSize, string order, int retailid)
        {
            // Paged and limited to one retail record. It returns one row per link row, matching
            // GetSaleCount for the same retailid and query.
            StringBuilder sb = new StringBuilder();
            sb.Append("select JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,JXC_Trd_SaleList.GBCode,");
            sb.Append("JXC_Trd_SaleList.GoodType, JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,JXC_Trd_SaleList.Factory,");
            sb.Append("JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            sb.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx, JXC_Trd_SaleList.IsImport, JXC_Trd_SaleList.FactoryAddr,");
            // Quantity is the link's RetailSaleNum, not the sale line's Quantity.
            sb.Append("JXC_Trd_SaleList.DrgType ,JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail, JXC_Trd_SaleList.Unit,h.RetailSaleNum as Quantity,");
            // Payment and Integral are worked out from the linked quantity. Example: Price 12.5
            // and RetailSaleNum 4 give Payment 50; with GradeRate 0.1, Integral is 5.
            sb.Append("JXC_Trd_SaleList.Price,JXC_Trd_SaleList.Price*h.RetailSaleNum  as  Payment,JXC_Trd_SaleList.CommAmt,JXC_Good_BaseInfo.GradeRate*JXC_Trd_SaleList.Price*h.RetailSaleNum as Integral,JXC_Trd_SaleList.RcpDrgType,");
            sb.Append("JXC_Trd_SaleList.SBNo,JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,JXC_Trd_SaleList.SellerID,b.UserName as SellerName,JXC_Trd_SaleList.MemberID,`Name` as MemberName,");
            sb.Append("JXC_Trd_SaleList.DealType,JXC_Trd_SaleList.SaleType,JXC_Good_BaseInfo.SpecialDrgType, ");
            sb.Append("JXC_Trd_SaleList.GiftGoodCode,OperID,a.UserName,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,BType,MiType,SubType,DiscountIntegralState ");
            sb.Append(string.Format("from (select saleId,RetailSaleNum from  jxc_trd_RetailHistorySaleList where Retailid={0} ) h   left join JXC_Trd_SaleList     on  h.saleId=JXC_Trd_SaleList.ID  ", retailid));

            sb.Append("left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            sb.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID,JXC_Good_BaseInfo where JXC_Trd_SaleList.GoodCode = JXC_Good_BaseInfo.GoodCode   ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) { sb.Append(" and " + query); }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) { sb.Append(" order by " + order); }
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
        }


        /// <summary>
        /// Aggregates over the same rows as GetSaleCount: the total linked quantity and the latest
        /// trade time. With no group by it always returns one row. When nothing matches, both
        /// values are NULL, and in the DataSet they show as DBNull.
        /// </summary>
        public DataSet GetInfo(string query, int retailid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select sum(h.RetailSaleNum)  as TotalSaleAmt,max(TrdTime) as LatestSaleTime ");
            sb.Append(string.Format("from (select saleId,RetailSaleNum from  jxc_trd_RetailHistorySaleList where Retailid={0} ) h   left join JXC_Trd_SaleList     on  h.saleId=JXC_Trd_SaleList.ID  ", retailid));
            sb.Append("left join JXC_S_User a ON JXC_Trd_SaleList.OperID = a.ID left join jxc_s_user b On jxc_trd_salelist.SellerID = b.ID ");
            sb.Append("left join jxc_b_member ON jxc_trd_salelist.MemberID = jxc_b_member.ID,JXC_Good_BaseInfo where JXC_Trd_SaleList.GoodCode = JXC_Good_BaseInfo.GoodCode   ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) { sb.Append(" and " + query); }
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取零售记录查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet GetListHistoryForGsp(string query, int pageIndex, int pageSize, string order)
        {
            // One row per link row, the same set counted by GetRetailHistoryCount. Qty is the
            // link's RetailSaleNum. GoodName, ProductName and UsefulDate come from the sale line,
            // while other goods fields come from base info.
            StringBuilder sb = new StringBuilder();
            sb.Append(" select JXC_Good_RetailHistory.ID,JXC_Good_RetailHistory.GoodCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,Retail,JXC_Good_BaseInfo.GoodBarCode,JXC_Good_BaseInfo.DoCode,JXC_Good_RetailHistory.MonCode,JXC_Good_RetailHistory.BatchNo,UserName, ");
            sb.Append(" CheckerID,CheckerName,JXC_Good_RetailHistory.OperTime,JXC_Good_BaseInfo.Unit,JXC_Good_BaseInfo.RetailRate,RetailUnit,remark,JXC_Good_BaseInfo.Style,JXC_Good_BaseInfo.Factory,JXC_Trd_SaleList.UsefulDate, h.RetailSaleNum as Qty, jxc_trd_salelist.TrdTime, JXC_Good_RetailHistory.OperEndTime ");
            sb.Append("  from  (select SaleId,RetailSaleNum,RetailId  from   jxc_trd_RetailHistorySaleList) h left join JXC_Trd_SaleList   on h.SaleId=JXC_Trd_SaleList.ID ");
            sb.Append(" left join JXC_Good_RetailHistory on h.RetailId=JXC_Good_RetailHistory.ID  left join JXC_Good_BaseInfo on JXC_Good_RetailHistory.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            // No selected column comes from the batch join, but the caller's query can use
            // JXC_Good_Batch columns, and the joins stay the same as in GetRetailHistoryCount.
            sb.Append(" left join JXC_Good_Batch on JXC_Good_RetailHistory.GoodCode = JXC_Good_Batch.GoodCode and JXC_Good_RetailHistory.BatchNo = JXC_Good_Batch.BatchNo ");
            // Unlike the sale-list methods there is no fixed where clause here, so the caller's
            // condition opens it.
            if (query != null && !string.IsNullOrEmpty(query.Trim())) { sb.Append(" where " + query); }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) { sb.Append(" order by " + order); }
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 查询户操作员
        /// </summary>
        /// <returns></returns>
        public DataTable GetUser()
        {
            // Returns only users whose State is 0, ordered by ID ascending.
            string strSql = "select ID, UserType, IsSaler, StaffCode, UserName, IsUseSysPerm, LoginName, Password, Sex, Birthday, MaritalStatus,IsDoctor,IsSys,State    from JXC_S_User  where ( State=0 ) order by ID asc ";
            return DBHelper.GetDataTable(strSql, CommandType.Text, null);

        }
        /// <summary>
        /// Sets a new operator ID and name on one retail history row. It returns true when at least
        /// one row is affected, and false when no row has this ID. All three parameters are passed
        /// as DbType.String.
        /// </summary>
        public bool UpdateUser(string ID, string UID, string UName)
        {
            bool SetYes = false;
            string strSql = "update JXC_Good_RetailHistory set OperID=?OperID,UserName=?UserName where ID=?ID ";
            DbParameter[] parms ={ 
                                    DBFactory.CreateParameter("?OperID",DbType.String ,UID),
                                    DBFactory.CreateParameter("?UserName",DbType.String ,UName),
                                    DBFactory.CreateParameter("?ID",DbType.String ,ID)                                
                                 };


            int intRows = DBHelper.ExecuteNonQuery(strSql, CommandType.Text, parms);


            if (intRows > 0)
            {
                SetYes = true;
            }
            return SetYes;
        }

        /// <summary>
        /// 更换复核人
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="UID"></param>
        /// <param name="UName"></param>
        /// <returns></returns>
        public bool UpdateCheckerName(string ID, string UID, string UName)
        {
            // The parameter names ?OperID and ?UserName are reused here for the CheckerID and
            // CheckerName columns. Values are bound by those names, so any rename must change the
            // SQL and the array together.
            bool SetYes = false;
            string strSql = "update JXC_Good_RetailHistory set CheckerID=?OperID,CheckerName=?UserName where ID=?ID ";
            DbParameter[] parms ={ 
                                    DBFactory.CreateParameter("?OperID",DbType.String ,UID),
                                    DBFactory.CreateParameter("?UserName",DbType.String ,UName),
                                    DBFactory.CreateParameter("?ID",DbType.String ,ID)                                
                                 };


            int intRows = DBHelper.ExecuteNonQuery(strSql, CommandType.Text, parms);


            // True when at least one history row with this ID was updated, as in UpdateUser.
            if (intRows > 0)
            {
                SetYes = true;
            }
            return SetYes;
        }
    }
}
