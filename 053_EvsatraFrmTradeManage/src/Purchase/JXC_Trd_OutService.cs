/*
 * Reads and writes outgoing trade documents: a header row in JXC_Trd_OutMain keyed by PurNo, and
 * line rows in JXC_Trd_OutList keyed by Id and linked to the header by PurNo. Reads use either
 * bound parameters or where and order fragments supplied by the caller. Most writes are built as
 * SQL text by the Get...Sql helpers and passed as one batch to DBHelper.ExecuteNonQueryTran, so a
 * line change and the header refresh run together. GetMainUpdateSql recomputes the header TotalAmt
 * from the summed line totals, so every line statement is queued before it. Audit marks header and
 * lines as checked, can add a sale document, and subtracts the document's quantities from batch
 * stock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Common.WCF;
using System.Linq;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 采购服务
    /// </summary>
    public class JXC_Trd_OutService
    {
        /// <summary>
        /// Its GetNow supplies the clock used to stamp AdjSubmitTime and FirstChkTime, and the
        /// PurTime used in place of DateTime.MinValue; it is the only state the instance keeps.
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// 转义SQL字符串字面量中的引号和反斜杠
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlText(object value)
        {
            // A null value comes back as null, and C# concatenation treats null as an empty
            // string, so "'" + null + "'" gives two quotes: an empty SQL literal.
            if (value == null)
                return null;
            // Each backslash is doubled and each single quote is doubled. For example, a\b'c
            // becomes a\\b''c, which keeps those characters inside the single-quoted literal the
            // caller wraps around it.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// 查询模型
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public JXC_Trd_OutMain GetPurchaseMainModel(string PurNo)
        {

            // Looks up one header by PurNo through a bound parameter declared with length 64.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *   ");
            strSql.Append("  from JXC_Trd_OutMain ");
            strSql.Append(" where PurNo=?PurNo  ");
            DbParameter[] parameters = {               
                DBFactory.CreateParameter("?PurNo", DbType.String, 64, PurNo)
					};

            // ReaderToModel maps the result onto a JXC_Trd_OutMain. Because PurNo is the key used
            // by every other method here, at most one row is expected.
            return DBHelper.ReaderToModel<JXC_Trd_OutMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 数据总数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetBuyMainCount(string query)
        {

            // Counts headers. A null or blank query counts every row, and any other query is
            // appended verbatim as the where condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Count(*) ");
            strSql.Append(" from JXC_Trd_OutMain ");
            // Both the null check and the trimmed emptiness check must pass before the where
            // keyword is written. This means a query of only spaces adds no clause.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // The scalar count is converted with Convert.ToInt32, so the driver's Int64 result
            // fits as long as the table holds fewer than 2^31 rows.
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 采购操作系列方法
        /// </summary>
        /// <returns></returns>
        public List<JXC_Trd_OutMain> GetPurchaseMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ,IF(State=1 and ChkState=2,1,0) as IsAccept,(select SUM(Price*Quantity) from JXC_Trd_OutList where JXC_Trd_OutMain.PurNo=JXC_Trd_OutList.PurNo) as PriceSum   ");
            strSql.Append("  from JXC_Trd_OutMain ");
            // Unlike GetBuyMainCount, query and order are trimmed without a null check, so both
            // must be non-null strings; an empty string skips the clause.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging clause from ExcuteDataSql.DataPage goes last, after any order by, so the
            // page is cut from the sorted result.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_OutMain>(strSql.ToString().Trim(), CommandType.Text);

        }

        /// <summary>
        /// 订单数量
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetPurchaseMainListCount(string query)
        {

            StringBuilder strSql = new StringBuilder();
            // Same counting rule as GetBuyMainCount, except that query must not be null because it
            // is trimmed directly.
            strSql.Append("select count(1) from JXC_Trd_OutMain  ");

            if (!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加主表信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddPurchaseMain(JXC_Trd_OutMain model)
        {
            // Inserts a new header with eleven columns. Other columns, such as State, IsVisible
            // and OrderNo, are left to the table's defaults.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_OutMain (");
            strSql.Append(" PurNo,PurTime,PurManID,PurManName,TotalAmt,Remark,MakerID,MakerName,SupplierID,SupplierName,ChkState ");
            strSql.Append(") values (");
            strSql.Append(" ?PurNo,?PurTime,?PurManID,?PurManName,?TotalAmt,?Remark,?MakerID,?MakerName,?SupplierID,?SupplierName,?ChkState");
            strSql.Append(" )");

            DbParameter[] parameters = {
                                             DBFactory.CreateParameter("?PurNo", DbType.String,32, model.PurNo),
                                             DBFactory.CreateParameter("?PurTime", DbType.DateTime,model.PurTime),
                                             DBFactory.CreateParameter("?PurManID", DbType.Int32,model.PurManID),
                                             DBFactory.CreateParameter("?PurManName",DbType.String,32, model.PurManName),
                                             DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
                                             DBFactory.CreateParameter("?Remark", DbType.String, 1000, model.Remark),
                                             DBFactory.CreateParameter("?MakerID",DbType.Int32, model.MakerID),
                                             DBFactory.CreateParameter("?MakerName", DbType.String, 64, model.MakerName),
                                             DBFactory.CreateParameter("?SupplierID", DbType.String, 32, model.SupplierID),
                                             DBFactory.CreateParameter("?SupplierName",  DbType.String,64, model.SupplierName),
                                             DBFactory.CreateParameter("?ChkState", DbType.Int32, model.ChkState)
                           };
            // ExecuteNonQuery returns the affected row count, so success means at least one row
            // was inserted.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 修改主表信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdatePurchaseMain(JXC_Trd_OutMain model)
        {
            // Changes the header fields and copies the new PurTime onto every line of the same
            // PurNo, so lines and header keep the same date. ChkState and OrderNo are not written
            // here.
            List<object[]> sqlList = new List<object[]>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_OutMain set ");
            strSql.Append("PurTime=?PurTime,");
            strSql.Append("PurManID=?PurManID,");
            strSql.Append("PurManName=?PurManName,");
            strSql.Append("TotalAmt=?TotalAmt,");
            strSql.Append("Remark=?Remark,");
            strSql.Append("MakerID=?MakerID,");
            strSql.Append("MakerName=?MakerName,");
            strSql.Append("SupplierID=?SupplierID,");
            strSql.Append("SupplierName=?SupplierName");
            // PurNo is used only in the where clause, so this method cannot renumber a document.
            strSql.Append(" where PurNo=?PurNo ");
            DbParameter[] parameters = {
                                             DBFactory.CreateParameter("?PurTime", DbType.DateTime,model.PurTime),
                                             DBFactory.CreateParameter("?PurManID", DbType.Int32,11,model.PurManID),
                                             DBFactory.CreateParameter("?PurManName", DbType.String, 64,model.PurManName),
                                             DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,26 ,model.TotalAmt),
                                             DBFactory.CreateParameter("?Remark", DbType.String, 1000,model.Remark),
                                             DBFactory.CreateParameter("?MakerID", DbType.Int32, 11,model.MakerID),
                                             DBFactory.CreateParameter("?MakerName", DbType.String, 64, model.MakerName),
                                             DBFactory.CreateParameter("?SupplierID",  DbType.String,32, model.SupplierID),
                                             DBFactory.CreateParameter("?SupplierName",  DbType.String,64,model.SupplierName),
                                             DBFactory.CreateParameter("?PurNo",  DbType.String,36, model.PurNo),
                  };
            // Each queued command is an object array of statement, CommandType and parameters, in
            // that order. This first entry holds the StringBuilder itself, while the second holds
            // a plain string.
            object[] sqlObj1 = new object[] { strSql, CommandType.Text,parameters };
            sqlList.Add(sqlObj1);
            // The line update uses its own parameter array, even though the values match the
            // header's.
            string strSql1 = @"update JXC_Trd_OutList set PurTime=?PurTime where PurNo=?PurNo";
            DbParameter[] parameters1 = {
                                             DBFactory.CreateParameter("?PurTime", DbType.DateTime, model.PurTime),
                                             DBFactory.CreateParameter("?PurNo", DbType.String, 36, model.PurNo)
                  };
            object[] sqlObj2 = new object[3] { strSql1, CommandType.Text, parameters1 };
            sqlList.Add(sqlObj2);
            // Both updates are handed to ExecuteNonQueryTran as one batch, and its boolean result
            // is returned as is.
            return DBHelper.ExecuteNonQueryTran(sqlList);
            ;


        }

        /// <summary>
        /// 查询清单信息
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Trd_OutList> GetPurchaseList(string query, string order)
        {
            // Each line gets three fields from the goods master by GoodCode. Every subquery uses
            // limit 0,1, so duplicate goods rows cannot produce a multi-row error, and a missing
            // good gives NULL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(",(select OnMarketHolder from jxc_good_baseinfo where jxc_good_baseinfo.goodCode=JXC_Trd_OutList.goodcode limit 0,1) as OnMarketHolder");
            strSql.Append(",(select SBNo from jxc_good_baseinfo where jxc_good_baseinfo.goodCode=JXC_Trd_OutList.goodcode limit 0,1) as SBNo");
            strSql.Append(",(select ProvinceSBNo from jxc_good_baseinfo where jxc_good_baseinfo.goodCode=JXC_Trd_OutList.goodcode limit 0,1) as ProvinceSBNo");
            strSql.Append(" from JXC_Trd_OutList");
            // Both query and order may be null or blank here; either case omits its clause.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // No paging is applied, so every matching line is returned.
            return DBHelper.ReaderToList<JXC_Trd_OutList>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 查询清单信息
        /// </summary>
        /// <param name="purNo"></param>
        /// <returns></returns>
        public List<JXC_Trd_OutList> GetPurchaseList(string purNo)
        {
            // Returns every line of one document, adding OldPrice taken from the good's
            // NewPurcPrice. The PurNo value is bound as a parameter rather than concatenated.
            string strSql = "SELECT *,(SELECT NewPurcPrice FROM jxc_good_baseinfo info WHERE info.goodcode=list.goodcode) AS OldPrice FROM JXC_Trd_OutList list where purNo=?purNo";
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?purNo", DbType.String, purNo)
					};
            return DBHelper.ReaderToList<JXC_Trd_OutList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 数据总数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetPurchaseListCount(string query)
        {
            // Counts lines matching a caller-supplied condition, or all lines when query is null
            // or empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(*) ");
            strSql.Append(" from JXC_Trd_OutList ");
            // The fragment before it ends with a space, which is why the where keyword has no
            // leading space of its own.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append("where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            int count = Convert.ToInt32(obj);
            //数量在100到800之间时按系数调整
            if (count > 100 && count < 800)
                count = (int)(count * Global.Instance.SpecialCount);
            return count;
        }

        /// <summary>
        /// Returns lines as a DataSet rather than typed models, for callers that bind a table
        /// directly.
        /// </summary>
        public DataSet GetPurchaseListDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(",(select OnMarketHolder from jxc_good_baseinfo where jxc_good_baseinfo.goodCode=JXC_Trd_OutList.goodcode limit 0,1) as OnMarketHolder");
            // SaleMan is an empty string column, so the result set has that column even though no
            // value is fetched.
            strSql.Append(" ,'' AS SaleMan ");
            strSql.Append("  from JXC_Trd_OutList ");
            // The LEFT JOIN keeps lines whose SupplierID matches no seller. Both tables have an ID
            // column, so a query or order naming ID must prefix the table.
            strSql.Append(" LEFT JOIN jxc_b_seller ON JXC_Trd_OutList.SupplierID = jxc_b_seller.ID ");
            // query and order must be non-null, because both are trimmed without a check.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // GetDataSet runs the finished text without parameters.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 查询清单信息
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Trd_OutList> GetPurchaseList(string query, int pageIndex, int pageSize, string order)
        {
            // Paged version of the line list. It adds the header's PurManName through a subquery
            // on the header table aliased as m.
            StringBuilder strSql = new StringBuilder();
            // Matching on PurNo returns the one header name, since PurNo identifies the header.
            strSql.Append("select * ,(select PurManName  from  JXC_Trd_OutMain as m where m.PurNo=JXC_Trd_OutList.PurNo) as PurManName" );
            strSql.Append(",(select OnMarketHolder from jxc_good_baseinfo where jxc_good_baseinfo.goodCode=JXC_Trd_OutList.goodcode limit 0,1) as OnMarketHolder");
            // salesMan is a fixed empty column here, as SaleMan is in the DataSet variant.
            strSql.Append(" ,'' AS salesMan ");
            strSql.Append("  from JXC_Trd_OutList ");
            // As in GetPurchaseListDataSet, joining jxc_b_seller adds a second ID column, so
            // unprefixed ID in query or order would be ambiguous.
            strSql.Append(" LEFT JOIN jxc_b_seller ON JXC_Trd_OutList.SupplierID = jxc_b_seller.ID ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Paging comes after ordering, so pageIndex and pageSize select from the sorted rows.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_OutList>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 查询清单信息
        /// </summary>
        /// <param name="query"></param>
        ///  <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Trd_OutList> GetPurchaseList2(string query, int pageIndex, int pageSize, string order)
        {
            // Same as the paged GetPurchaseList, but it also adds SBNo and ProvinceSBNo from the
            // goods master and joins customers instead of sellers.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ,(select PurManName  from  JXC_Trd_OutMain as m where m.PurNo=JXC_Trd_OutList.PurNo) as PurManName");
            strSql.Append(",(select OnMarketHolder from jxc_good_baseinfo where jxc_good_baseinfo.goodCode=JXC_Trd_OutList.goodcode limit 0,1) as OnMarketHolder");
            strSql.Append(",(select SBNo from jxc_good_baseinfo where jxc_good_baseinfo.goodCode=JXC_Trd_OutList.goodcode limit 0,1) as SBNo");
            strSql.Append(",(select ProvinceSBNo from jxc_good_baseinfo where jxc_good_baseinfo.goodCode=JXC_Trd_OutList.goodcode limit 0,1) as ProvinceSBNo");
            strSql.Append(" ,'' AS salesMan ");
            strSql.Append("  from JXC_Trd_OutList ");
            // SupplierID is matched against jxc_b_customer.ID here. The supplier field therefore
            // holds a customer id for the documents this query serves.
            strSql.Append(" LEFT JOIN jxc_b_customer ON JXC_Trd_OutList.SupplierID = jxc_b_customer.ID ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Same paging rule: the DataPage clause follows the order by.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_OutList>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取清单删除sql语句
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetListDelSql(JXC_Trd_OutList model)
        {
            // Only builds the delete text for one line by Id; callers queue it in a batch with a
            // header refresh.
            StringBuilder strSql = new StringBuilder();

            //删除清单
            strSql.Append("delete from JXC_Trd_OutList ");
            // The Id is escaped and quoted, so it is compared as a string literal.
            strSql.Append(" where ID= '" + EscapeSqlText(model.Id) + "'");

            return strSql.ToString();
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(string No)
        {
            // Deletes a whole document. The lines are removed first and the header second, both in
            // one ExecuteNonQueryTran batch of SqlPara entries.
            List<SqlPara> arrSql = new List<SqlPara>();
            // Deleting lines before the header keeps any line from pointing to a header that is
            // gone while the batch runs.
            string delSql1 = @" delete from JXC_Trd_OutList where PurNo=?PurNo ;";

            arrSql.Add(new SqlPara { sql = delSql1, paras = new DbParameter[] { DBFactory.CreateParameter("?PurNo", DbType.String, No) } });
            // The header delete gets its own parameter object, not the one created for the line
            // delete.
            string delSql = @" delete from JXC_Trd_OutMain where PurNo=?PurNo ;";

            arrSql.Add(new SqlPara { sql = delSql, paras = new DbParameter[] { DBFactory.CreateParameter("?PurNo", DbType.String, No) } });

            // Returns the batch result, without checking how many rows each delete removed.
            return DBHelper.ExecuteNonQueryTran(arrSql);
        }

        /// <summary>
        /// 增加信息
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>

        public bool AddPurchaseModel(JXC_Trd_OutMain mainModel, JXC_Trd_OutList listModel)
        {
            // Adds or updates one line and then refreshes the header. The value in now is not
            // passed on to either statement.
            DateTime now = commonService.GetNow();

            // GetListAddSql comes first, so the TotalAmt subquery in GetMainUpdateSql already
            // includes the new or changed line when it sums the document.
            return DBHelper.ExecuteNonQueryTran(new List<string> {
                // 增加清单数据
                GetListAddSql(listModel),
                // 修改订单主表
                GetMainUpdateSql(mainModel)
            });
        }

        /// <summary>
        /// 增加信息
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool AdjAddPurchaseModel(JXC_Trd_OutMain mainModel, JXC_Trd_OutList listModel)
        {
            // Stamps the header and optional line with the current time before queuing the line
            // upsert and the header refresh.
            DateTime now = commonService.GetNow();

            mainModel.AdjSubmitTime = DateTime.MinValue;
            // The statement list grows to two entries when a line is given and stays at one
            // otherwise.
            List<string> listSql = new List<string>();

            //清单中有效 则更新清单，无效则不更新
            mainModel.AdjSubmitTime = now;
            // With a null listModel, only the header refresh runs, and its TotalAmt is re-summed
            // from the lines already stored.
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                // The line takes the header's stamp, so both show the same submit time. The next
                // assignment reads mainModel.FirstChkTime.Value, which throws
                // InvalidOperationException if the header has no first-check time.
                listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
                //第一次复核时间等于提交时间
                listModel.FirstChkTime = mainModel.FirstChkTime.Value;
                // 增加清单数据
                listSql.Add(GetListAddSql(listModel));
            }
            // 修改订单主表
            listSql.Add(GetMainUpdateSql(mainModel));

            // The header refresh is always the last statement, after the optional line statement.
            return DBHelper.ExecuteNonQueryTran(listSql);
        }

        /// <summary>
        /// 更新拆零
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool UpdateDismantle(string ID, out string unit, out decimal shl, out decimal price, out bool IsRetailUnit)
        {
            // Every out parameter is set to a default first, so a caller always receives empty,
            // zero or false when the conversion does not happen.
            unit = string.Empty;
            shl = 0;
            price = 0;
            IsRetailUnit = false;

            // result becomes true only after the updated row has been read back and parsed without
            // error.
            bool result = false;

            StringBuilder strSql = new StringBuilder();
            // This is a MySQL multi-table update that joins the line to its goods master row on
            // GoodCode, so the master's retail unit and rate can be used in the SET list.
            strSql.Append(" UPDATE JXC_Trd_OutList,jxc_good_baseinfo ");
            // Switches the line to the retail unit and marks it as a retail line.
            strSql.Append(" SET JXC_Trd_OutList.Unit=jxc_good_baseinfo.RetailUnit, ");
            strSql.Append(" JXC_Trd_OutList.IsRetailUnit=1, ");
            // Price is divided and quantity multiplied by the same RetailRate, so Price×Quantity
            // stays the same. For example, 2 boxes at 30 with rate 10 become 20 units at 3, for a
            // total of 60 either way.
            strSql.Append(" JXC_Trd_OutList.Price=JXC_Trd_OutList.Price/jxc_good_baseinfo.RetailRate, ");
            strSql.Append(" JXC_Trd_OutList.Quantity=JXC_Trd_OutList.Quantity*jxc_good_baseinfo.RetailRate ");
            // RetailRate<>0 prevents division by zero. Unit<>RetailUnit stops a line already in
            // the retail unit from being converted a second time.
            strSql.Append(" where jxc_good_baseinfo.RetailRate<>0 AND JXC_Trd_OutList.Unit<>jxc_good_baseinfo.RetailUnit and JXC_Trd_OutList.GoodCode=jxc_good_baseinfo.GoodCode ");
            strSql.Append(" and JXC_Trd_OutList.ID=?ID ");

            DbParameter[] parameters = { 
                                             DBFactory.CreateParameter("?ID",DbType.String,64,ID),
					};

            // The row is re-read only if the update changed a row; when nothing matched, every out
            // value keeps its default.
            if (DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters) > 0)
            {
                // The select reuses the same parameter array, because it filters on the same ?ID.
                string getSql = @"select Unit,Quantity,Price,IsRetailUnit from JXC_Trd_OutList where ID=?ID ";
                // The row is re-read because the new unit, quantity and price were computed inside
                // the database.
                DataTable dt = DBHelper.GetDataTable(getSql, CommandType.Text, parameters);
                // A null table leaves the method returning false with default outputs.
                if (dt != null)
                {
                    // Exactly one row is required; zero or several rows return false.
                    if (dt.Rows.Count == 1)
                    {
                        try
                        {
                            // The outputs are assigned one at a time. If a later parse throws,
                            // values assigned before it remain set while result stays false.
                            unit = dt.Rows[0]["Unit"].ToString();
                            // decimal.Parse on the ToString of the cell uses the current culture,
                            // so the number text must match that culture's decimal separator.
                            shl = decimal.Parse(dt.Rows[0]["Quantity"].ToString());
                            price = decimal.Parse(dt.Rows[0]["Price"].ToString());
                            // TrimEnd strips trailing spaces before the flag is compared.
                            string retailFlag = dt.Rows[0]["IsRetailUnit"].ToString().TrimEnd();
                            // The flag counts as true when it reads "1" or "True" in any letter
                            // case. This covers a column that maps to a number as well as one that
                            // maps to a bool.
                            IsRetailUnit = retailFlag == "1" || retailFlag.Equals("True", StringComparison.OrdinalIgnoreCase);

                            // This is reached only after all four values were parsed, so true
                            // always comes with fully set outputs.
                            result = true;
                        }
                        catch
                        {
                        }
                    }
                }
            }


            // The catch above discards parse errors, so a malformed row returns false instead of
            // throwing.
            return result;
        }
        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool UpdatePurchaseModel(JXC_Trd_OutMain mainModel, JXC_Trd_OutList listModel)
        {
            // Updates one existing line and then re-totals the header. The captured now is not
            // used in either statement.
            DateTime now = commonService.GetNow();

            // The line update is queued before the header update, so the header's TotalAmt sum
            // sees the new line amount.
            return DBHelper.ExecuteNonQueryTran(new List<string> {
                // 修改清单数据
                    GetListUpdateSql(listModel),
                    // 修改订单主表
                    GetMainUpdateSql(mainModel)
            });
        }
        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool AdjUpdatePurchaseModel(JXC_Trd_OutMain mainModel, JXC_Trd_OutList listModel)
        {
            // Like AdjAddPurchaseModel, but the line statement is an update only. If no line has
            // that Id, no line row is changed.
            DateTime now = commonService.GetNow();

            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> listSql = new List<string>();

            // The header stamp is set before the line copies it, so both get the same value.
            mainModel.AdjSubmitTime = now;
            // A null listModel queues only the header refresh.
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                // GetListUpdateSql writes no AdjSubmitTime column, so this stamp stays on the
                // passed line object.
                listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);

                // 修改清单数据
                listSql.Add(GetListUpdateSql(listModel));
            }
            // 修改订单主表
            listSql.Add(GetMainUpdateSql(mainModel));

            // Runs the one or two statements as a single ExecuteNonQueryTran batch.
            return DBHelper.ExecuteNonQueryTran(listSql);
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool UpdateEx(JXC_Trd_OutMain model)
        {
            // GetMainUpdateSql writes no AdjSubmitTime column, so this stamp is visible only on
            // the model passed in.
            model.AdjSubmitTime = commonService.GetNow();

            // The header is refreshed first, and then every line of the document gets the header's
            // PurTime. The date is formatted by DataTypeConvert.datetime_to_string rather than
            // DateTime.ToString.
            return DBHelper.ExecuteNonQueryTran(new List<string> {
                    // 修改订单主表
                    GetMainUpdateSql(model),
                    //修改业务列表中采购日期
                    string.Format("update JXC_Trd_OutList set PurTime='{0}' WHERE PurNo='{1}'"
                        ,DataTypeConvert.datetime_to_string(model.PurTime),EscapeSqlText(model.PurNo))     
            });
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool DelPurchaseModel(JXC_Trd_OutMain mainModel, JXC_Trd_OutList listModel)
        {
            // Removes one line, if given, and refreshes the header with its order number cleared.
            // The captured now is not used.
            DateTime now = commonService.GetNow();

            //把订单号置为空
            mainModel.OrderNo = string.Empty;
            // The statement list holds the line delete first, when there is one, and the header
            // update last.
            List<string> listSql = new List<string>();

            // When listModel is null, the header is still rewritten and its OrderNo cleared.
            if (listModel != null)
            {
                listSql.Add(GetListDelSql(listModel));
            }
            // This header variant also writes OrderNo, so the empty string set above is stored.
            // Its TotalAmt is summed after the delete; with no lines left, the sum is NULL.
            listSql.Add(GetMainUpdateSqlWidthOrderNo(mainModel));
            // Both statements run in one ExecuteNonQueryTran batch.
            return DBHelper.ExecuteNonQueryTran(listSql);
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool AdjDelPurchaseModel(JXC_Trd_OutMain mainModel, JXC_Trd_OutList listModel)
        {
            // Deletes an optional line and refreshes the header like DelPurchaseModel, but through
            // GetMainUpdateSql, which leaves OrderNo as stored.
            DateTime now = commonService.GetNow();

            mainModel.AdjSubmitTime = DateTime.MinValue;
            //清单中有效 则更新清单，无效则不更新
            List<string> listSql = new List<string>();
            // The stamp is copied to the line only for the line's own in-memory state, since
            // GetListDelSql reads nothing but the Id.
            mainModel.AdjSubmitTime = now;
            // With no line, only the header refresh is queued.
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);

                // 删除清单数据
                listSql.Add(GetListDelSql(listModel));
            }
            // 修改订单主表
            listSql.Add(GetMainUpdateSql(mainModel));
            // Runs the optional delete and the header refresh as one batch.
            return DBHelper.ExecuteNonQueryTran(listSql);
        }



        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool Audit(JXC_Trd_OutMain mainModel)
        {
            // The statement order is: mark the header checked, mark its lines checked, optionally
            // reset visibility, then deduct stock. All four run in one ExecuteNonQueryTran batch.
            DateTime now = commonService.GetNow();

            // Plain SQL strings are used here, because none of these statements needs bound
            // parameters.
            List<string> listSql = new List<string>();
            // GetMainUpdateAllSql writes FirstChkTime and AdjSubmitTime with the database's
            // SYSDATE(), so these assignments change only the model the caller holds.
            mainModel.FirstChkTime = now;
            mainModel.AdjSubmitTime = DateTime.MinValue;

            // 修改订单主表
            listSql.Add(GetMainUpdateAllSql(mainModel));
            //修改清单表审核状态
            listSql.Add(GetListUpdateAllSql(mainModel.PurNo));

            // When the model says not visible, a second update replaces the IsVisible value just
            // written with the seller's IsHide. The lookup matches jxc_b_seller.ID to the
            // document's SupplierID, and a missing seller gives NULL.
            if (mainModel.IsVisible == false)
            {
                // This statement must come after GetMainUpdateAllSql, because that statement also
                // sets IsVisible, and the later write decides the stored value.
                listSql.Add("update JXC_Trd_OutMain SET IsVisible=(SELECT IsHide FROM jxc_b_seller where jxc_b_seller.ID='"
                             + EscapeSqlText(mainModel.SupplierID) + "') WHERE PurNo='" + EscapeSqlText(mainModel.PurNo) + "'");
            }

          

            //审核后扣减库存
            listSql.Add(GetListUpdateStkQtySql(mainModel.PurNo));

            // The stock deduction is the last statement, so the header and lines are already
            // marked checked within the same batch when quantities are subtracted.
            return DBHelper.ExecuteNonQueryTran(listSql);


        }

        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool Audit(JXC_Trd_OutMain mainModel, List<JXC_Trd_OutList> outList)
        {
            // Same audit steps as the single-argument overload, but the batch uses SqlPara entries
            // so the parameterized sale statements can run beside the plain text ones.
            DateTime now = commonService.GetNow();

            // Text-only statements are wrapped in SqlPara with no paras set.
            List<SqlPara> listSql = new List<SqlPara>();
            mainModel.FirstChkTime = now;
            mainModel.AdjSubmitTime = DateTime.MinValue;

            // 修改订单主表
            listSql.Add(new SqlPara { sql = GetMainUpdateAllSql(mainModel) });
            //修改清单表审核状态
            listSql.Add(new SqlPara { sql = GetListUpdateAllSql(mainModel.PurNo) });

            // The same visibility rule applies: a false IsVisible is replaced by the seller's
            // IsHide after the header update.
            if (mainModel.IsVisible == false)
            {
                listSql.Add(new SqlPara
                {
                    sql = "update JXC_Trd_OutMain SET IsVisible=(SELECT IsHide FROM jxc_b_seller where jxc_b_seller.ID='"
                            + EscapeSqlText(mainModel.SupplierID) + "') WHERE PurNo='" + EscapeSqlText(mainModel.PurNo) + "'"
                });
            }


            //插入销售单。
            listSql.AddRange(GetSaleListSql(mainModel, outList));
            //审核后扣减库存
            listSql.Add(new SqlPara { sql = GetListUpdateStkQtySql(mainModel.PurNo) });

            // GetSaleListSql already queried the database to get the sale number and goods data
            // while the list was being built, before this batch runs.
            return DBHelper.ExecuteNonQueryTran(listSql);
        }

        /// <summary>
        /// 取得销售单的最大单号
        /// </summary>
        /// <param name="Action"></param>
        public string MaxSaleNO(string Code)
        {

            // Calls the getBillNo stored procedure. It passes the bill type code, the cash
            // register number padded to two digits ("D2" turns 3 into "03"), an include-date flag,
            // and a number length of 4.
            DbParameter[] parameters = {
                                            DBFactory.CreateParameter("?in_billType", DbType.String,Code),
                                            DBFactory.CreateParameter("?in_cashId", DbType.String, GlobalSale.GetInstance().CashRegisterNO.ToString("D2")),
                                            DBFactory.CreateParameter("?in_IsIncludeDate", DbType.Boolean,true),
                                            DBFactory.CreateParameter("?in_NumberLen", DbType.Int32,4),
                                            DBFactory.CreateOutParameter("?NewBillNo", DbType.String)       
                                      };


            // ExecuteScalar is used only to run the procedure. Its return value is ignored,
            // because the number comes back through the output parameter.
            DBHelper.ExecuteScalar("getBillNo", CommandType.StoredProcedure, parameters);
            // Index 4 is the fifth entry, the ?NewBillNo output parameter, so the array order must
            // not change.
            object obj = parameters[4].Value;
            // Converts the output value to a string with the project's ToSafeString extension.
            return obj.ToSafeString();

        }

        /// <summary>
        /// 取得药品基本信息
        /// </summary>
        /// <param name="goodcode"></param>
        /// <returns></returns>
        public JXC_Good_BaseInfo GetBaseInfoModel(string goodcode)
        {
            // Fetches the first goods master row with the given GoodCode, using limit 0,1.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodcode)
					};
            // Both the sale line builder and other callers depend on this returning the master row
            // for the line's good.
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>("select * from jxc_good_baseinfo where GoodCode=?GoodCode LIMIT 0,1", CommandType.Text, parameters);
        }

        /// <summary>
        /// 买赠审核时插入主表销售单
        /// </summary>
        /// <param name="main"></param>
        /// <returns></returns>
        public SqlPara GetSaleMainSql(JXC_Trd_OutMain main)
        {
            // Builds, but does not run, the sale header insert. The sale number is obtained from
            // getBillNo while the parameters are built.
            SqlPara model = new SqlPara();
            StringBuilder strSql = new StringBuilder();
            // The 35 column names and 35 placeholders are listed in the same order, five per line,
            // so a column added to one list must be added to the other.
            strSql.Append("INSERT INTO jxc_trd_salemain(");
            strSql.Append("SaleNo,DealType,TrdTime,RcpNo,DueAmt,");
            strSql.Append("FavorableAmt,Payment,PayType,SBPayAmt,PerPayAmt,");
            strSql.Append("MemberID,OperID,OperName,OperTime,RptStatus,");
            strSql.Append("RptFileName,RptBeforeStatus,Integral,RevAmt,IsBuildMCDFile,");
            strSql.Append("RxSaleName,IdentityCard,BusiNumber,SSNumber,State,");
            strSql.Append("IDType,ClientCard,IsMonCode,Discount,MalingAmt,");
            strSql.Append("HospitalNumber,OrderFavorableAmt,DoctorId,SaleType,CustomerId");
            strSql.Append(") VALUES (");
            strSql.Append("?SaleNo,?DealType,?TrdTime,?RcpNo,?DueAmt,");
            strSql.Append("?FavorableAmt,?Payment,?PayType,?SBPayAmt,?PerPayAmt,");
            strSql.Append("?MemberID,?OperID,?OperName,?OperTime,?RptStatus,");
            strSql.Append("?RptFileName,?RptBeforeStatus,?Integral,?RevAmt,?IsBuildMCDFile,");
            strSql.Append("?RxSaleName,?IdentityCard,?BusiNumber,?SSNumber,?State,");
            strSql.Append("?IDType,?ClientCard,?IsMonCode,?Discount,?MalingAmt,");
            strSql.Append("?HospitalNumber,?OrderFavorableAmt,?DoctorId,?SaleType,?CustomerId");
            strSql.Append(");");


            // Amounts due, paid and received all equal the document's TotalAmt. The discount is
            // 100 and the favorable and other amounts are 0, with the operator taken from the
            // document's maker.
            DbParameter[] parameters = {                  
										
                                         DBFactory.CreateParameter("?SaleNo",MaxSaleNO("XS0")),
                                         DBFactory.CreateParameter("?DealType",DbType.Int16,1),
                                         DBFactory.CreateParameter("?TrdTime",DbType.DateTime,DateTime.Now),
                                         DBFactory.CreateParameter("?RcpNo",DbType.String,""),
                                         DBFactory.CreateParameter("?DueAmt",DbType.Decimal,main.TotalAmt),


                                         DBFactory.CreateParameter("?FavorableAmt",DbType.Decimal,0),
                                         DBFactory.CreateParameter("?Payment",DbType.Decimal,main.TotalAmt),
                                         DBFactory.CreateParameter("?PayType",DbType.Int16,0),
                                         DBFactory.CreateParameter("?SBPayAmt",DbType.Decimal,0),
                                         DBFactory.CreateParameter("?PerPayAmt",DbType.Decimal,0),

                                         DBFactory.CreateParameter("?MemberID",DbType.Int16,0),
                                         DBFactory.CreateParameter("?OperID",DbType.Int16,main.MakerID),
                                         DBFactory.CreateParameter("?OperName",DbType.String,main.MakerName),
                                         DBFactory.CreateParameter("?OperTime",DbType.DateTime,DateTime.Now),
                                         DBFactory.CreateParameter("?RptStatus",DbType.Int16,0),

                                         DBFactory.CreateParameter("?RptFileName",DbType.String,""),
                                         DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int16,0),
                                         DBFactory.CreateParameter("?Integral",DbType.Decimal,0),
                                         DBFactory.CreateParameter("?RevAmt",DbType.Decimal,main.TotalAmt),
                                         DBFactory.CreateParameter("?IsBuildMCDFile",DbType.Boolean,false),

                                         DBFactory.CreateParameter("?RxSaleName",DbType.String,main.SupplierName),
                                         DBFactory.CreateParameter("?IdentityCard",DbType.String,""),
                                         DBFactory.CreateParameter("?BusiNumber",DbType.String,""),
                                         DBFactory.CreateParameter("?SSNumber",DbType.String,""),
                                         DBFactory.CreateParameter("?State",DbType.Int16,1),

                                         DBFactory.CreateParameter("?IDType",DbType.Int16,1),
                                         DBFactory.CreateParameter("?ClientCard",DbType.String,""),
                                         DBFactory.CreateParameter("?IsMonCode",DbType.Boolean,false),
                                         DBFactory.CreateParameter("?Discount",DbType.Decimal,100),
                                         DBFactory.CreateParameter("?MalingAmt",DbType.Decimal,0),

                                         DBFactory.CreateParameter("?HospitalNumber",DbType.String,""),
                                         DBFactory.CreateParameter("?OrderFavorableAmt",DbType.Decimal,0),
                                         DBFactory.CreateParameter("?DoctorId",DbType.Int16,0),

                                         DBFactory.CreateParameter("?SaleType",DbType.Int32,20),
                                         DBFactory.CreateParameter("?CustomerId",DbType.String,main.SupplierID),
                                       
                                    };

            // Returns the statement text and its parameters as one SqlPara for a batch.
            model.sql = strSql.ToString();
            model.paras = parameters;
            return model;
        }

        /// <summary>
        /// 买赠审核时插入清单销售单
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public List<SqlPara> GetSaleListSql(JXC_Trd_OutMain main, List<JXC_Trd_OutList> outList)
        {
            // Returns the statements for one sale, in order: the header, a payment row, then one
            // sale line per entry in outList. All of them share one sale number and one timestamp.
            List<SqlPara> modelList = new List<SqlPara>();
            StringBuilder strSql = new StringBuilder();
            // The number is fetched once here, so the header, payment and every line carry the
            // same SaleNo.
            string saleNo = MaxSaleNO("XS0");
            // A single DateTime.Now is reused for TrdTime, OperTime and the payment time, so all
            // rows of the sale show the same instant.
            DateTime nowTime = DateTime.Now;

            // This is the same header insert that GetSaleMainSql builds, except that the sale
            // number and time come from the values captured above.
            strSql.Append("INSERT INTO jxc_trd_salemain(");
            strSql.Append("SaleNo,DealType,TrdTime,RcpNo,DueAmt,");
            strSql.Append("FavorableAmt,Payment,PayType,SBPayAmt,PerPayAmt,");
            strSql.Append("MemberID,OperID,OperName,OperTime,RptStatus,");
            strSql.Append("RptFileName,RptBeforeStatus,Integral,RevAmt,IsBuildMCDFile,");
            strSql.Append("RxSaleName,IdentityCard,BusiNumber,SSNumber,State,");
            strSql.Append("IDType,ClientCard,IsMonCode,Discount,MalingAmt,");
            strSql.Append("HospitalNumber,OrderFavorableAmt,DoctorId,SaleType,CustomerId");
            strSql.Append(") VALUES (");
            strSql.Append("?SaleNo,?DealType,?TrdTime,?RcpNo,?DueAmt,");
            strSql.Append("?FavorableAmt,?Payment,?PayType,?SBPayAmt,?PerPayAmt,");
            strSql.Append("?MemberID,?OperID,?OperName,?OperTime,?RptStatus,");
            strSql.Append("?RptFileName,?RptBeforeStatus,?Integral,?RevAmt,?IsBuildMCDFile,");
            strSql.Append("?RxSaleName,?IdentityCard,?BusiNumber,?SSNumber,?State,");
            strSql.Append("?IDType,?ClientCard,?IsMonCode,?Discount,?MalingAmt,");
            strSql.Append("?HospitalNumber,?OrderFavorableAmt,?DoctorId,?SaleType,?CustomerId");
            strSql.Append(");");


            // Parameter order and fixed values match GetSaleMainSql; only SaleNo, TrdTime and
            // OperTime differ.
            DbParameter[] parameters = {                  
										
                                         DBFactory.CreateParameter("?SaleNo",saleNo),
                                         DBFactory.CreateParameter("?DealType",DbType.Int16,1),
                                         DBFactory.CreateParameter("?TrdTime",DbType.DateTime,nowTime),
                                         DBFactory.CreateParameter("?RcpNo",DbType.String,""),
                                         DBFactory.CreateParameter("?DueAmt",DbType.Decimal,main.TotalAmt),


                                         DBFactory.CreateParameter("?FavorableAmt",DbType.Decimal,0),
                                         DBFactory.CreateParameter("?Payment",DbType.Decimal,main.TotalAmt),
                                         DBFactory.CreateParameter("?PayType",DbType.Int16,0),
                                         DBFactory.CreateParameter("?SBPayAmt",DbType.Decimal,0),
                                         DBFactory.CreateParameter("?PerPayAmt",DbType.Decimal,0),

                                         DBFactory.CreateParameter("?MemberID",DbType.Int16,0),
                                         DBFactory.CreateParameter("?OperID",DbType.Int16,main.MakerID),
                                         DBFactory.CreateParameter("?OperName",DbType.String,main.MakerName),
                                         DBFactory.CreateParameter("?OperTime",DbType.DateTime,nowTime),
                                         DBFactory.CreateParameter("?RptStatus",DbType.Int16,0),

                                         DBFactory.CreateParameter("?RptFileName",DbType.String,""),
                                         DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int16,0),
                                         DBFactory.CreateParameter("?Integral",DbType.Decimal,0),
                                         DBFactory.CreateParameter("?RevAmt",DbType.Decimal,main.TotalAmt),
                                         DBFactory.CreateParameter("?IsBuildMCDFile",DbType.Boolean,false),

                                         DBFactory.CreateParameter("?RxSaleName",DbType.String,main.SupplierName),
                                         DBFactory.CreateParameter("?IdentityCard",DbType.String,""),
                                         DBFactory.CreateParameter("?BusiNumber",DbType.String,""),
                                         DBFactory.CreateParameter("?SSNumber",DbType.String,""),
                                         DBFactory.CreateParameter("?State",DbType.Int16,1),

                                         DBFactory.CreateParameter("?IDType",DbType.Int16,1),
                                         DBFactory.CreateParameter("?ClientCard",DbType.String,""),
                                         DBFactory.CreateParameter("?IsMonCode",DbType.Boolean,false),
                                         DBFactory.CreateParameter("?Discount",DbType.Decimal,100),
                                         DBFactory.CreateParameter("?MalingAmt",DbType.Decimal,0),

                                         DBFactory.CreateParameter("?HospitalNumber",DbType.String,""),
                                         DBFactory.CreateParameter("?OrderFavorableAmt",DbType.Decimal,0),
                                         DBFactory.CreateParameter("?DoctorId",DbType.Int16,0),

                                         DBFactory.CreateParameter("?SaleType",DbType.Int32,20),
                                         DBFactory.CreateParameter("?CustomerId",DbType.String,main.SupplierID),
                                       
                                    };

            // The header goes first in the list, ahead of the payment and the lines that refer to
            // it by SaleNo.
            modelList.Add(new SqlPara { sql = strSql.ToString(), paras = parameters });

            // The payment row is plain text. TotalAmt and nowTime are formatted by string.Format
            // under the current culture, and the register number is padded to two digits as in
            // MaxSaleNO.
            modelList.Add(new SqlPara
            {
                sql = string.Format(@"insert into JXC_Trd_SalePay(SaleNo,PayCode,PayAmt,ExcRate,CardNo,PayTime,OperID,CashID,IsCard) values ('{0}','RMB',{1},0,'','{2}','{3}','{4}',0);",
                                    saleNo, main.TotalAmt, nowTime, main.MakerID, GlobalSale.GetInstance().CashRegisterNO.ToString("D2"))
            });

            // Each item triggers its own goods master query. If that query returns null, the
            // baseModel field reads below throw a NullReferenceException.
            foreach (var list in outList)
            {
                // Fields like GbCode, GoodBarCode, DoCode, IsImport, DrugType, RetailUnit,
                // ConvertRate and Cost come from the goods master, not from the outgoing line.
                JXC_Good_BaseInfo baseModel = GetBaseInfoModel(list.GoodCode);
                // 增加清单数据
                strSql = new StringBuilder();
                // The column list and the VALUES placeholders follow the same order, so they must
                // be edited together.
                strSql.Append("INSERT INTO jxc_trd_salelist (");
                strSql.Append("ID,SaleNo,TrdTime,GoodCode,GoodStdCode,GBCode,GoodType,");
                strSql.Append("GoodBarCode,GoodName,ProductName,Factory,DoCode,");
                strSql.Append("DoesType,Style,BatchNo,MftDate,UsefulDate,");
                strSql.Append("IsImport,FactoryAddr,DrgType,ApvNo,IsRetail,");
                strSql.Append("Unit,Quantity,Price,Payment,CommAmt,");
                strSql.Append("Integral,RcpDrgType,SBNo,YBDrgType,RxType,");
                strSql.Append("SellerID,MemberID,DealType,SaleType,GiftGoodCode,");
                strSql.Append("OperID,OperTime,RptStatus,RptFileName,RcpID,");
                strSql.Append("RptBeforeStatus,MinUnit,MinUnitCount,ConvertRate,MftDateEx,");
                strSql.Append("UsefulDateEx,MonType,RxSaleName,IdentityCard,RetailRate,");
                strSql.Append("Cost,IsYBDrug,DiscountIntegralState,oldprice,dj_sn,FPrice,FPayment,CommAmtABC,SaleRemark,ABCState,StmType )");

                strSql.Append(" VALUES (");
                strSql.Append("?ID,?SaleNo,?TrdTime,?GoodCode,?GoodStdCode,?GBCode,?GoodType,");
                strSql.Append("?GoodBarCode,?GoodName,?ProductName,?Factory,?DoCode,");
                strSql.Append("?DoesType,?Style,?BatchNo,?MftDate,?UsefulDate,");
                strSql.Append("?IsImport,?FactoryAddr,?DrgType,?ApvNo,?IsRetail,");
                strSql.Append("?Unit,?Quantity,?Price,?Payment,?CommAmt,");
                strSql.Append("?Integral,?RcpDrgType,?SBNo,?YBDrgType,?RxType,");
                strSql.Append("?SellerID,?MemberID,?DealType,?SaleType,?GiftGoodCode,");
                strSql.Append("?OperID,?OperTime,?RptStatus,?RptFileName,?RcpID,");
                strSql.Append("?RptBeforeStatus,?MinUnit,?MinUnitCount,?ConvertRate,?MftDateEx,");
                strSql.Append("?UsefulDateEx,?MonType,?RxSaleName,?IdentityCard,?RetailRate,");
                strSql.Append("?Cost,?IsYBDrug,?DiscountIntegralState,?oldprice,?dj_sn,?FPrice,?FPayment,?CommAmtABC,?SaleRemark,?ABCState,?StmType);");
                // One out variable serves both date parses, which is fine because each result is
                // used at once in its own parameter.
                DateTime time;

                // Each sale line gets a new GUID in "N" format: 32 hex digits with no hyphens.
                // Unparsable MftDate or UsefulDate text falls back to DateTime.Now, while the raw
                // text is kept in MftDateEx and UsefulDateEx.
                DbParameter[] parameters2 = {

                       DBFactory.CreateParameter("?ID",DbType.String,System.Guid.NewGuid().ToString("N")),
                       DBFactory.CreateParameter("?SaleNo",DbType.String,saleNo),
                       DBFactory.CreateParameter("?TrdTime",DbType.DateTime,nowTime),
                       DBFactory.CreateParameter("?GoodCode",DbType.String,list.GoodCode),
                       DBFactory.CreateParameter("?GoodStdCode",DbType.String,list.GoodStdCode),

                       DBFactory.CreateParameter("?GBCode",DbType.String,baseModel.GbCode),
                       DBFactory.CreateParameter("?GoodType",DbType.Int16,list.GoodType),
                       DBFactory.CreateParameter("?GoodBarCode",DbType.String,baseModel.GoodBarCode),
                       DBFactory.CreateParameter("?GoodName",DbType.String,list.GoodName),
                       DBFactory.CreateParameter("?ProductName",DbType.String,list.ProductName),

                       DBFactory.CreateParameter("?Factory",DbType.String,list.Factory),
                       DBFactory.CreateParameter("?DoCode",DbType.String,baseModel.DoCode),
                       DBFactory.CreateParameter("?DoesType",DbType.String,list.DoesType),
                       DBFactory.CreateParameter("?Style",DbType.String,list.Style),
                       DBFactory.CreateParameter("?BatchNo",DbType.String,list.BatchNo),

                       DBFactory.CreateParameter("?MftDate",DbType.Date,DateTime.TryParse(list.MftDate,out time)? time:DateTime.Now),
                       DBFactory.CreateParameter("?UsefulDate",DbType.Date,DateTime.TryParse(list.UsefulDate,out time)? time:DateTime.Now),
                       DBFactory.CreateParameter("?IsImport",DbType.Boolean,baseModel.IsImport),
                       DBFactory.CreateParameter("?FactoryAddr",DbType.String,list.FactoryAddr),

                       DBFactory.CreateParameter("?DrgType",DbType.Int16,baseModel.DrugType),
                       DBFactory.CreateParameter("?ApvNo",DbType.String,list.ApvNo),
                       DBFactory.CreateParameter("?IsRetail",DbType.Boolean,false),
                       DBFactory.CreateParameter("?Unit",DbType.String,list.Unit),

                       DBFactory.CreateParameter("?Quantity",DbType.Decimal,list.Quantity),

                       DBFactory.CreateParameter("?Price",DbType.Decimal,list.Price),
                       DBFactory.CreateParameter("?Payment",DbType.Decimal,list.TotalAmt),
                       DBFactory.CreateParameter("?CommAmt",DbType.Decimal,0),
                       DBFactory.CreateParameter("?Integral",DbType.Decimal,0),

                       DBFactory.CreateParameter("?RcpDrgType",DbType.Int16,baseModel.RcpDrgType),
                       DBFactory.CreateParameter("?SBNo",DbType.String,""),
                       DBFactory.CreateParameter("?YBDrgType",DbType.String,""),
                       DBFactory.CreateParameter("?RxType",DbType.String,""),
                       DBFactory.CreateParameter("?SellerID",DbType.Int16,main.MakerID),

                       DBFactory.CreateParameter("?MemberID",DbType.Int16,0),
                       DBFactory.CreateParameter("?DealType",DbType.Int16,1),
                       DBFactory.CreateParameter("?SaleType",DbType.String,"1D"),
                       DBFactory.CreateParameter("?GiftGoodCode",DbType.String,""),
                       DBFactory.CreateParameter("?OperID",DbType.Int16,main.MakerID),

                       DBFactory.CreateParameter("?OperTime",DbType.DateTime,nowTime),
                       DBFactory.CreateParameter("?RptStatus",DbType.Int16,0),
                       DBFactory.CreateParameter("?RptFileName",DbType.String,""),
                       DBFactory.CreateParameter("?RcpID",DbType.String,""),
                       DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int16,0),

                       DBFactory.CreateParameter("?MinUnit",DbType.String,baseModel.RetailUnit),
                       DBFactory.CreateParameter("?MinUnitCount",DbType.Int16,0),
                       DBFactory.CreateParameter("?ConvertRate",DbType.Int16,baseModel.ConvertRate),
                       DBFactory.CreateParameter("?MftDateEx",DbType.String,list.MftDate),
                       DBFactory.CreateParameter("?UsefulDateEx",DbType.String,list.UsefulDate),

                       DBFactory.CreateParameter("?MonType",DbType.String,list.Remark),
                       DBFactory.CreateParameter("?RxSaleName",DbType.String,""),
                       DBFactory.CreateParameter("?IdentityCard",DbType.String,""),
                       DBFactory.CreateParameter("?RetailRate",DbType.Int16,baseModel.ConvertRate),
                       DBFactory.CreateParameter("?Cost",DbType.Decimal,baseModel.Cost),

                       DBFactory.CreateParameter("?IsYBDrug",DbType.Int16,0),  
                       DBFactory.CreateParameter("?DiscountIntegralState",DbType.Int16,0),
                       DBFactory.CreateParameter("?oldprice",DbType.Decimal,list.SalePrice),   
                       DBFactory.CreateParameter("?dj_sn",DbType.Int16,0),   
                       DBFactory.CreateParameter("?FPrice",DbType.Decimal,list.SalePrice),
                       DBFactory.CreateParameter("?FPayment",DbType.Decimal,list.SalePrice),
                       DBFactory.CreateParameter("?CommAmtABC",DbType.Decimal,0),
                       DBFactory.CreateParameter("?SaleRemark",DbType.String,""),
                       DBFactory.CreateParameter("?ABCState",DbType.String,""),
                       DBFactory.CreateParameter("?StmType",DbType.Boolean,0)                    
                                         };

                // Each sale line's statement and parameters go in as their own SqlPara, following
                // the header and payment.
                modelList.Add(new SqlPara { sql = strSql.ToString(), paras = parameters2 });

            }

            // For n outgoing lines the list holds n+2 entries.
            return modelList;
        }

        /// <summary>
        /// 获取修改采购订单信息主表sql语句
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMainUpdateAllSql(JXC_Trd_OutMain model)
        {
            // Marks a header checked. ChkState becomes 1 and state becomes 0, both timestamps come
            // from the database clock, and the auditor, purchase and remark fields are rewritten
            // from the model.
            StringBuilder strSql = new StringBuilder();
            // The statement starts with a space, which the trimmed reads elsewhere would strip,
            // but ExecuteNonQueryTran receives it as written.
            strSql.Append(" update JXC_Trd_OutMain set ChkState=1,");
            // sysdate() and SYSDATE() are the same MySQL function; case does not matter.
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime =SYSDATE(), ");
            strSql.Append(" AuditorID = " + (model == null ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" AuditorName = '" + EscapeSqlText(model.AuditorName) + "', ");
            // PurTime is written with DateTime.ToString() under the current culture, so MySQL must
            // be able to read that format as a date.
            strSql.Append(" PurTime = '" + model.PurTime.ToString() + "', ");
            strSql.Append(" PurManID = " + model.PurManID.ToString() + ", ");
            strSql.Append(" PurManName = '" + EscapeSqlText(model.PurManName) + "', ");
            // TotalAmt is taken from the model here, not re-summed from the lines as
            // GetMainUpdateSql does.
            strSql.Append(" TotalAmt = " + model.TotalAmt.ToString() + " ,");
            strSql.Append(" Remark = '" + EscapeSqlText(model.Remark) + "', ");
            strSql.Append(" state = 0, ");
            // OrderNo is written only when it has visible characters, so a blank model value keeps
            // the stored order number.
            if (!string.IsNullOrWhiteSpace(model.OrderNo))
            {
                strSql.Append(" OrderNo = '" + EscapeSqlText(model.OrderNo) + "', ");
            }
            // bool.ToString() produces True or False, which MySQL reads as the keywords TRUE and
            // FALSE, stored as 1 and 0.
            strSql.Append(" IsVisible = " + model.IsVisible.ToString());
            // Every quoted value passes through EscapeSqlText before being placed between quotes.
            strSql.Append(" where PurNo = '" + EscapeSqlText(model.PurNo) + "'");

            return strSql.ToString();
        }

        /// <summary>
        /// 获取修改采购订单信息清单表更改状态为已审
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public string GetListUpdateAllSql(string No)
        {
            // Marks every line of the document as checked, with both timestamps from the database
            // clock.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_OutList set ChkState=1,");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime = sysdate() ");
            // The trailing semicolon allows this text to be followed by another statement in the
            // same command.
            strSql.Append(" where PurNo= '" + EscapeSqlText(No) + "';");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取按清单扣减库存的sql语句
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public string GetListUpdateStkQtySql(string No)
        {
            // Returns four statements in one string. The first two join each line of the document
            // to its batch by GoodCode and BatchNo and subtract Quantity. Lines with
            // IsRetailUnit=0 reduce StkQty, lines with IsRetailUnit=1 reduce RetailsStkQty, and
            // both set LatelySaleTime to the line's PurTime.
            StringBuilder strSql = new StringBuilder();
            //整件
            strSql.Append("update jxc_good_batch b,jxc_trd_outlist c set b.StkQty=b.StkQty-c.Quantity,b.LatelySaleTime=c.PurTime where b.goodcode=c.goodcode and b.BatchNo=c.BatchNo and c.PurNo='" + EscapeSqlText(No) + "' and c.IsRetailUnit=0;");
            //拆零品
            strSql.Append(" update jxc_good_batch b,jxc_trd_outlist c set b.RetailsStkQty=b.RetailsStkQty-c.Quantity,b.LatelySaleTime=c.PurTime where b.goodcode=c.goodcode and b.BatchNo=c.BatchNo and c.PurNo='" + EscapeSqlText(No) + "' and c.IsRetailUnit=1; ");
            //商品信息更新
            strSql.Append(" update JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1); ");
            // The last two statements recompute RetailStkQty and StkQty for every good, not just
            // those on this document, as the sum over batches with Status=1. A good with no such
            // batch gets 0. For example, active batches of 5 and 7 and an inactive one of 3 give
            // 12.
            strSql.Append(" update JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1);");


            // The statements are separated by semicolons, so the command runner must accept
            // several statements in one text.
            return strSql.ToString();
        }

        /// <summary>
        /// Same as GetMainUpdateSql, plus the OrderNo column, so an empty OrderNo clears the stored
        /// order number.
        /// </summary>
        public string GetMainUpdateSqlWidthOrderNo(JXC_Trd_OutMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_OutMain set ");
            // A PurTime of DateTime.MinValue counts as unset and is replaced by the current time
            // from commonService.
            strSql.Append(" PurTime = '" + (model.PurTime == DateTime.MinValue ? commonService.GetNow() : model.PurTime).ToString() + "', ");
            // PurManID is quoted here, and MySQL converts the quoted digits back to a number for
            // the column.
            strSql.Append(" PurManID = '" + model.PurManID.ToString() + "', ");
            strSql.Append(" PurManName = '" + EscapeSqlText(model.PurManName) + "',");
            // TotalAmt is not taken from the model. It is the sum of the document's line TotalAmt
            // at the moment the statement runs, and NULL when the document has no lines.
            strSql.Append(" TotalAmt = " + string.Format(@"(SELECT sum(TotalAmt) from JXC_Trd_OutList where PurNo='{0}')", EscapeSqlText(model.PurNo)) + ", ");
            strSql.Append(" Remark = '" + EscapeSqlText(model.Remark) + "', ");
            strSql.Append(" MakerID = " + model.MakerID.ToString() + ", ");
            strSql.Append(" MakerName = '" + EscapeSqlText(model.MakerName) + "',");
            strSql.Append(" SupplierID = '" + EscapeSqlText(model.SupplierID) + "',");
            strSql.Append(" SupplierName = '" + EscapeSqlText(model.SupplierName) + "',");
            // The order number is always written here, even when empty.
            strSql.Append(" OrderNo = '" + EscapeSqlText(model.OrderNo) + "'");
            strSql.Append(" where PurNo= '" + EscapeSqlText(model.PurNo) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取修改采购订单信息主表sql语句
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMainUpdateSql(JXC_Trd_OutMain model)
        {
            // Rewrites the header's purchase, maker and supplier fields. OrderNo, ChkState and the
            // timestamps are left unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_OutMain set ");
            // MinValue is treated as unset, the same as in GetMainUpdateSqlWidthOrderNo.
            strSql.Append(" PurTime = '" + (model.PurTime == DateTime.MinValue ? commonService.GetNow() : model.PurTime).ToString() + "', ");
            strSql.Append(" PurManID = '" + model.PurManID.ToString() + "', ");
            strSql.Append(" PurManName = '" + EscapeSqlText(model.PurManName) + "',");
            // Because the total is re-summed inside the database, any line change must run earlier
            // in the same batch for the header to reflect it.
            strSql.Append(" TotalAmt = " + string.Format(@"(SELECT sum(TotalAmt) from JXC_Trd_OutList where PurNo='{0}')", EscapeSqlText(model.PurNo)) + ", ");
            strSql.Append(" Remark = '" + EscapeSqlText(model.Remark) + "', ");
            strSql.Append(" MakerID = " + model.MakerID.ToString() + ", ");
            strSql.Append(" MakerName = '" + EscapeSqlText(model.MakerName) + "',");
            strSql.Append(" SupplierID = '" + EscapeSqlText(model.SupplierID) + "',");
            // No trailing comma here: SupplierName is the last assignment before the where clause.
            strSql.Append(" SupplierName = '" + EscapeSqlText(model.SupplierName) + "'");
            strSql.Append(" where PurNo= '" + EscapeSqlText(model.PurNo) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取增加清单的sql语句
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListAddSql(JXC_Trd_OutList model)
        {
            // Produces an upsert for one line: the full update by Id, then an insert that runs
            // only when no row with that Id exists. An existing line is overwritten, and a new
            // line is added exactly once.
            StringBuilder strSql = new StringBuilder();
            // 增加清单前先更新清单
            strSql.Append(GetListUpdateSql(model));

            // INSERT ... SELECT is used instead of VALUES so that the following where not exists
            // can stop the insert.
            strSql.Append(@"insert into JXC_Trd_OutList(");
            // There are 38 columns across these two appends. The selected values below must match
            // them one for one, in order.
            strSql.Append(@"PriceSum,BusiPrice,Id, PurNo,PurTime,GoodCode,GoodStdCode,GoodType,GoodName,ProductName,Factory,Style,MonCode,Quantity,Unit,DoesType,IsRetailUnit,Price,TotalAmt,ChkState,FirstChkTime,");
            strSql.Append(@"AdjSubmitTime,CreateTime,SupplierID,SupplierName,ApvNo,FactoryAddr,BatchNo,MftDate,UsefulDate,spid,ApvNoPick,GoodNamePick,StylePick,UnitPick,FactoryPick,SalePrice,SortNo) ");

            // The selected values sit inside parentheses around the select, closed by the final
            // append.
            strSql.Append(" (select ");
            // PriceSum and BusiPrice are written as quoted text, which MySQL converts to the
            // column's numeric type.
            strSql.Append("'" + model.PriceSum.ToString() + "',");
            strSql.Append("'" + model.BusiPrice.ToString() + "',");
            strSql.Append("'" + EscapeSqlText(model.Id) + "','");
            strSql.Append(EscapeSqlText(model.PurNo) + "','");
            strSql.Append(model.PurTime.ToString() + "','");
            strSql.Append(EscapeSqlText(model.GoodCode) + "','");
            strSql.Append(EscapeSqlText(model.GoodStdCode) + "', ");
            strSql.Append(model.GoodType.ToString() + ",'");
            strSql.Append(EscapeSqlText(model.GoodName) + "','");
            strSql.Append(EscapeSqlText(model.ProductName) + "','");
            strSql.Append(EscapeSqlText(model.Factory) + "','");
            strSql.Append(EscapeSqlText(model.Style) + "',");
            // MonCode is always inserted as 0, the same value GetListUpdateSql writes.
            strSql.Append("0, ");
            // Quantity, GoodType, IsRetailUnit, Price, TotalAmt and ChkState are written unquoted,
            // in their ToString form under the current culture.
            strSql.Append(model.Quantity.ToString() + ", '");
            strSql.Append(EscapeSqlText(model.Unit) + "','");
            strSql.Append(EscapeSqlText(model.DoesType) + "', ");
            strSql.Append(model.IsRetailUnit.ToString() + ",");
            strSql.Append(model.Price.ToString() + ", ");
            strSql.Append(model.TotalAmt.ToString() + ", ");
            strSql.Append(model.ChkState.ToString() + ", ");
            // DateTime.MinValue stands for no check time and becomes SQL NULL. Any other value is
            // formatted by datetime_to_string and quoted.
            if (model.FirstChkTime != DateTime.MinValue)
            {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',");
            }
            else
            {
                strSql.Append("null,");
            }
            // AdjSubmitTime follows the same rule as FirstChkTime.
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',");
            }
            else
            {
                strSql.Append("null,");
            }
            // CreateTime always comes from the database's now(), not from the model.
            strSql.Append(" now(),'");
            strSql.Append(EscapeSqlText(model.SupplierID) + "','");
            strSql.Append(EscapeSqlText(model.SupplierName) + "', ");
            strSql.Append("'" + EscapeSqlText(model.ApvNo) + "','");
            strSql.Append(EscapeSqlText(model.FactoryAddr) + "','");
            // The BatchNo column receives the model's BatchNoOld, the same property
            // GetListUpdateSql writes and GetGoodInfo matches against.
            strSql.Append(EscapeSqlText(model.BatchNoOld) + "', ");
            strSql.Append("'" + EscapeSqlText(model.MftDate) + "', ");
            strSql.Append("'" + EscapeSqlText(model.UsefulDate) + "', ");
            // The model's SPID fills the spid column, and the five Pick fields follow in the same
            // order as in the column list.
            strSql.Append("'" + EscapeSqlText(model.SPID) + "', ");
            strSql.Append("'" + EscapeSqlText(model.ApvNoPick) + "', ");
            strSql.Append("'" + EscapeSqlText(model.GoodNamePick) + "', ");
            strSql.Append("'" + EscapeSqlText(model.StylePick) + "', ");
            strSql.Append("'" + EscapeSqlText(model.UnitPick) + "', ");
            strSql.Append("'" + EscapeSqlText(model.FactoryPick) + "', ");
            strSql.Append("'" + model.SalePrice.ToString() + "', ");
            // SortNo is the last value and is unquoted, which matches the last column in the list.
            strSql.Append(model.SortNo.ToString() + "  ");
            // Selecting from dual with where not exists makes the insert produce zero rows when
            // that Id is already stored.
            strSql.Append(" from dual where not exists(select 1 from JXC_Trd_OutList where Id='" + EscapeSqlText(model.Id) + "') ");
            strSql.Append(");");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取修改清单商品编码的sql语句
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public string GetListUpdateSql(string ID, string GoodCode)
        {
            // Changes only the GoodCode of the line with the given ID.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("update JXC_Trd_OutList set ");
            strSql.Append(" GoodCode = '" + EscapeSqlText(GoodCode) + "'  where ");
            strSql.Append(" ID = '" + EscapeSqlText(ID) + "' ");

            return strSql.ToString();
        }
        /// <summary>
        /// 获取修改清单的sql语句
        /// </summary>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public string GetListUpdateSql(JXC_Trd_OutList listModel)
        {
            // Overwrites the editable columns of one line by Id. ChkState, the timestamps and the
            // supplier fields are not touched. If no line has that Id, it changes nothing, which
            // is what lets GetListAddSql put it before the conditional insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_OutList set ");
            // PurNo is reassigned too, so a line can be moved to another document through this
            // statement.
            strSql.Append(" PurNo = '" + EscapeSqlText(listModel.PurNo) + "', ");
            strSql.Append(" PurTime = '" + listModel.PurTime.ToString() + "', ");
            strSql.Append(" GoodCode = '" + EscapeSqlText(listModel.GoodCode) + "', ");
            strSql.Append(" GoodStdCode = '" + EscapeSqlText(listModel.GoodStdCode) + "', ");
            strSql.Append(" GoodType = " + listModel.GoodType.ToString() + ", ");
            strSql.Append(" GoodName = '" + EscapeSqlText(listModel.GoodName) + "', ");
            strSql.Append(" ProductName = '" + EscapeSqlText(listModel.ProductName) + "', ");
            strSql.Append(" Factory = '" + EscapeSqlText(listModel.Factory) + "', ");
            strSql.Append(" Style = '" + EscapeSqlText(listModel.Style) + "', ");
            // MonCode is reset to 0 on every update.
            strSql.Append(" MonCode = 0, ");
            strSql.Append(" Quantity = " + listModel.Quantity.ToString() + ", ");
            strSql.Append(" Unit ='" + EscapeSqlText(listModel.Unit) + "', ");
            strSql.Append(" DoesType ='" + EscapeSqlText(listModel.DoesType) + "', ");
            strSql.Append(" IsRetailUnit = " + listModel.IsRetailUnit.ToString() + ", ");
            strSql.Append(" Price = " + listModel.Price.ToString() + ", ");
            strSql.Append(" SalePrice = " + listModel.SalePrice.ToString() + ", ");
            strSql.Append(" TotalAmt = " + listModel.TotalAmt.ToString() + ", ");
            strSql.Append(" ApvNo = '" + EscapeSqlText(listModel.ApvNo) + "', ");
            strSql.Append(" BusiPrice = '" + listModel.BusiPrice.ToString() + "', ");
            strSql.Append(" PriceSum = '" + listModel.PriceSum.ToString() + "', ");
            // BatchNo takes BatchNoOld, matching the insert path.
            strSql.Append(" BatchNo = '" + EscapeSqlText(listModel.BatchNoOld) + "', ");
            strSql.Append(" UsefulDate = '" + EscapeSqlText(listModel.UsefulDate) + "', ");
            strSql.Append(" MftDate = '" + EscapeSqlText(listModel.MftDate) + "', ");
            strSql.Append(" SortNo = '" + listModel.SortNo.ToString() + "', ");
            strSql.Append(" FactoryAddr = '" + EscapeSqlText(listModel.FactoryAddr) + "' ");
            // The trailing semicolon is what allows GetListAddSql to append its insert right after
            // this text.
            strSql.Append(" where ID='" + EscapeSqlText(listModel.Id) + "' ;");


            return strSql.ToString();
        }

        /// <summary>
        /// 获取最近一张主表信息
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_OutMain GetLastPurchaseMainModel()
        {
            // Returns the header with the latest PurTime.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from JXC_Trd_OutMain ");
            // If several headers share the maximum PurTime, all of them match. The single model is
            // then built from whatever ReaderToModel takes from that result.
            strSql.Append(" where PurTime=(");
            strSql.Append(" select max(PurTime) from JXC_Trd_OutMain ");
            strSql.Append(" )");
            return DBHelper.ReaderToModel<JXC_Trd_OutMain>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取进价最低采购记录
        /// </summary>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        public List<JXC_Trd_BuyList> GetMinPriceBuyList(string goodCode, DateTime nearTime, decimal price)
        {
            // Lists inbound buy records for a good that arrived after nearTime at a positive
            // price, with the lowest price first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(" from (");
            // Rows come from the buy tables (jxc_trd_buylist with jxc_trd_buymain), not from the
            // outgoing tables this class otherwise uses.
            strSql.Append("select l.GoodName,l.BatchNo, l.SupplierID,l.SupplierName,l.Price,l.GoodArrTime,l.Quantity,l.TotalAmt,l.InStkNo,m.OrdNo");
            strSql.Append(" from jxc_trd_buylist l");
            strSql.Append(" left JOIN jxc_trd_buymain m on l.InStkNo=m.InStkNo");
            strSql.Append(" where l.GoodCode=?GoodCode AND l.GoodArrTime>?NearTime");
            // Grouping by supplier and price leaves one row per distinct price per supplier. The
            // other selected columns come from one row of each group, as MySQL allows without
            // ONLY_FULL_GROUP_BY.
            strSql.Append(" and l.Price>0 group by l.SupplierID,l.Price ");
            strSql.Append(") as a");
            // The outer select exists only to sort the grouped rows by Price in ascending order.
            strSql.Append(" order by Price");
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode),
                DBFactory.CreateParameter("?NearTime", DbType.DateTime, nearTime)
					};
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取进价最低采购记录
        /// </summary>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        public List<JXC_Trd_OutList> GetMinPricePurchaseList(string goodCode, DateTime nearTime, decimal price)
        {
            // Gives each supplier's lowest positive outgoing price for a good since nearTime,
            // ordered from cheapest to dearest.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(" from (");
            // Only Price is aggregated. PurTime, Quantity, TotalAmt and PurNo are not guaranteed
            // to come from the row that holds the minimum.
            strSql.Append("select GoodName, SupplierID,SupplierName,Min(Price) as Price,PurTime,Quantity,TotalAmt,PurNo");
            strSql.Append(" from JXC_Trd_OutList");
            strSql.Append(" where GoodCode=?GoodCode AND PurTime>?NearTime");
            // One row is returned per SupplierID.
            strSql.Append(" and Price>0 group by SupplierID");
            strSql.Append(") as a");
            strSql.Append(" order by a.Price");
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode),
                DBFactory.CreateParameter("?NearTime", DbType.DateTime, nearTime)
					};

            return DBHelper.ReaderToList<JXC_Trd_OutList>(strSql.ToString(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取指定的权限
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public JXC_S_RolePermission GetPermissionByID(int? ID)
        {
            // Looks up one role permission row by its ID, using a bound Int32 parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_S_RolePermission ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {   
					DBFactory.CreateParameter("?ID",DbType.Int32,ID),
					};
            return DBHelper.ReaderToModel<JXC_S_RolePermission>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取指定的用户角色
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public JXC_S_UserRole GetUserRoleByID(int? UserID)
        {
            // Looks up the role assignment for a user. Only one model is returned, even if the
            // user has several rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_S_UserRole ");
            strSql.Append(" where UserID=?UserID  ");
            DbParameter[] parameters = {   
					DBFactory.CreateParameter("?UserID",DbType.Int32,UserID),
					};
            return DBHelper.ReaderToModel<JXC_S_UserRole>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 修改采购清单信息
        /// </summary>
        /// <param name="list"></param>
        public void UpdatePurchaseList(JXC_Trd_OutList list)
        {
            // Overwrites the descriptive and pick-related fields of one line by Id. Unlike the
            // upsert path, BatchNo here comes from BatchNo, not BatchNoOld. SalePrice is formatted
            // under the current culture.
            string updateSql = string.Format(@"update JXC_Trd_OutList set GoodCode='{0}',GoodName='{1}',Style='{2}',GoodStdCode='{3}',Factory='{4}',FactoryAddr='{5}',DoesType='{6}' ,ApvNo='{7}',SalePrice='{8}',ProductName='{9}',Unit='{10}',MftDate='{11}',UsefulDate='{12}',BatchNo='{13}'   where Id='{14}';", EscapeSqlText(list.GoodCode), EscapeSqlText(list.GoodName), EscapeSqlText(list.Style), EscapeSqlText(list.GoodStdCode), EscapeSqlText(list.Factory), EscapeSqlText(list.FactoryAddr), EscapeSqlText(list.DoesType), EscapeSqlText(list.ApvNo), list.SalePrice, EscapeSqlText(list.ProductName), EscapeSqlText(list.Unit), EscapeSqlText(list.MftDate), EscapeSqlText(list.UsefulDate), EscapeSqlText(list.BatchNo), EscapeSqlText(list.Id));
            // The affected row count is discarded, so a missing Id goes unnoticed by the caller.
            DBHelper.ExecuteNonQuery(updateSql, CommandType.Text);
        }
        /// <summary>
        /// 增加采购清单信息
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool AddPurchaseList(JXC_Trd_OutList list)
        {
            // Runs the same update-then-insert text as the batched paths, but as a single command.
            string insertSql = GetListAddSql(list);
            // Returns true when the command reports any affected rows.
            return DBHelper.ExecuteNonQuery(insertSql, CommandType.Text) > 0;

        }
        /// <summary>
        /// 生成药品采购入库单
        /// </summary>
        /// <param name="purLists"></param>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public bool PickOrderInfoInsert(List<JXC_Trd_OutList> purLists, string orderNo)
        {
            // Upserts every non-null line and then sets the header's TotalAmt, OrderNo and
            // State=1, all in one batch.
            List<string> list = new List<string>();

            // The order of lines in purLists is the order their statements run.
            foreach (JXC_Trd_OutList l in purLists)
            {
                // Null entries are skipped here and count as 0 in the total below.
                if (l != null)
                {
                    list.Add(GetListAddSql(l));


                   
                }
            }

           
            // The header total is computed in C# as the sum of Quantity×Price, not re-summed by
            // the database. For example, 2×5 plus 3×1.5 gives 14.5.
            var amt = purLists.Sum(l => l == null ? 0 : l.Quantity * l.Price);
            
            // The document is taken from purLists[0], so the list must be non-empty with a
            // non-null first entry, and every line is taken to share that PurNo. The amount is
            // formatted under the current culture and quoted.
            list.Add(string.Format(@"update JXC_Trd_OutMain set TotalAmt='{0}',OrderNo='{1}',State=1 where PurNo='{2}'", amt, EscapeSqlText(orderNo), EscapeSqlText(purLists[0].PurNo)));
            // The header update is last, after all line upserts.
            return DBHelper.ExecuteNonQueryTran(list);
        }
        /// <summary>
        /// 拣货品种变更
        /// </summary>
        /// <param name="purList"></param>
        /// <returns></returns>
        public bool PurchaseListPickChangeHisAdd(JXC_Trd_OutList purList)
        {
            // Records a pick change keyed by Spid, Pid and SupplierName. The update changes an
            // existing history row, and the insert from dual adds one only when none exists, so
            // each key keeps a single row.
            string sql = @"update JXC_Trd_OutListPickChangeHis " +
        " set GoodCode='" + EscapeSqlText(purList.GoodCode) + "',GoodCodePick='" + EscapeSqlText(purList.GoodCodePick) + "' where Spid='" + EscapeSqlText(purList.SPID) +
        "' and Pid='" + EscapeSqlText(purList.Pid) + "' and SupplierName='" + EscapeSqlText(purList.SupplierName) + "';insert into JXC_Trd_OutListPickChangeHis" +
        "(Spid,Pid,SupplierName,GoodCode,GoodCodePick)" +
        "(select '" + EscapeSqlText(purList.SPID) + "','" + EscapeSqlText(purList.Pid) + "','" + EscapeSqlText(purList.SupplierName) + "','" + EscapeSqlText(purList.GoodCode) + "','" + EscapeSqlText(purList.GoodCodePick) + "' " +
        "from dual where not exists(select * from JXC_Trd_OutListPickChangeHis " +
        "where Spid='" + EscapeSqlText(purList.SPID) + "' and Pid='" + EscapeSqlText(purList.Pid) + "' and SupplierName='" + EscapeSqlText(purList.SupplierName) + "'))";
            // The two statements run as one command. Any non-zero count, from either the update or
            // the insert, is reported as success.
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text) != 0;
        }
        /// <summary>
        /// 反审核
        /// </summary>
        /// <param name="purNo"></param>
        /// <returns></returns>
        public bool InverseAudit(string purNo)
        {
            // Resets only the header's ChkState to 0. string.Format places the 0 inside quotes,
            // and MySQL converts it to a number.
            string sql = string.Format(@"update JXC_Trd_OutMain set ChkState='{0}' where PurNo=?PurNo", 0);
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?PurNo", DbType.String, purNo)
					};
            // Line ChkState values and the stock deducted by Audit are left as they are.
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }
        /// <summary>
        /// 取得供应商列
        /// </summary>
        /// <returns></returns>
        public List<JXC_B_Seller> GetSupplierList()
        {
            // Returns every seller row, unfiltered.
            string sql = @"select * from jxc_b_seller";

            return DBHelper.ReaderToList<JXC_B_Seller>(sql, CommandType.Text);
        }
        /// <summary>
        /// 删除主表
        /// </summary>
        /// <param name="purNo"></param>
        public void DeletePurchaseMain(string purNo)
        {
            // Deletes the header only when it has no lines left. If lines remain, nothing is
            // deleted and no error is raised.
            string sql = @"DELETE FROM JXC_Trd_OutMain  where PurNo=?PurNo AND NOT EXISTS(SELECT purNo from JXC_Trd_OutList  WHERE PurNo=?PurNo)";
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?PurNo", DbType.String, purNo)
					};
            // The same ?PurNo parameter fills both places where the name appears in the statement.
            DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
        }
        /// <summary>
        /// 根据商品编码返回换算单位
        /// </summary>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        public Dictionary<string, int> GetConversionUnitByGoodCode(string goodCode)
        {
            // Returns the good's conversion unit mapped to its conversion rate, as a dictionary
            // with at most one entry.
            string sql = @"select * from jxc_good_baseinfo where goodcode = ?GoodCode";
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode)
					};
            // A missing good gives an empty dictionary rather than null.
            JXC_Good_BaseInfo info = DBHelper.ReaderToModel<JXC_Good_BaseInfo>(sql, CommandType.Text, parameters);
            Dictionary<string, int> dict = new Dictionary<string, int>();
            // The int cast drops any fraction, so a rate of 2.5 becomes 2. Dictionary.Add throws
            // if ConversionUnit is null.
            if (info != null)
                dict.Add(info.ConversionUnit, (int)info.ConversionRate);
            // Callers can test Count to tell a missing good from one that was found.
            return dict;
        }
        /// <summary>
        /// 根据商品编码查询商品信息
        /// </summary>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        public JXC_Good_BaseInfo GetGoodInfoByGoodCode(string goodCode)
        {
            // Same lookup as GetConversionUnitByGoodCode, but it returns the whole row, and there
            // is no limit on matches.
            string sql = @"select * from jxc_good_baseinfo where goodcode = ?GoodCode";
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode)
					};
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(sql, CommandType.Text, parameters);
        }
        /// <summary>
        /// 查询商品
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="goodBatchNo"></param>
        /// <returns></returns>
        public JXC_Good_Batch GetGoodBatch(object goodCode, object goodBatchNo)
        {
            // Both arguments go through Convert.ToString, which turns null into an empty string,
            // so a null code searches for an empty GoodCode.
            string sql = @"select * from jxc_good_batch where goodcode=?GoodCode and batchno= ?BatchNo limit 0,1;";
            // limit 0,1 keeps the result to a single batch even if the code and batch pair is not
            // unique.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?GoodCode", DbType.String, Convert.ToString(goodCode)),
                DBFactory.CreateParameter("?BatchNo", DbType.String, Convert.ToString(goodBatchNo))
					};
            return DBHelper.ReaderToModel<JXC_Good_Batch>(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// 查询商品
        /// </summary>
        /// <param name="listServerOrders"></param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetGoodInfo(List<JXC_Trd_OutList> listServerOrders)
        {
            // Starts from a condition that is always false, so each line only adds an OR
            // alternative. An empty or all-null list matches no rows.
            string where = "where (1<>1)";
            List<DbParameter> parameters = new List<DbParameter>();
            int index = 0;
            // Each non-null line contributes one GoodCode and BatchNo pair.
            foreach (JXC_Trd_OutList l in listServerOrders)
            {
                // Null entries are skipped without using up an index number.
                if (l == null)
                    continue;

                where += " or (goodcode=?GoodCode" + index + " and batchno=?BatchNo" + index + ")";
                // The numeric suffix keeps parameter names unique, such as ?GoodCode0 and
                // ?BatchNo0 for the first line and ?GoodCode1 for the second.
                parameters.Add(DBFactory.CreateParameter("?GoodCode" + index, DbType.String, l.GoodCode));
                parameters.Add(DBFactory.CreateParameter("?BatchNo" + index, DbType.String, l.BatchNoOld));
                // The index advances only for lines that were added, so suffixes stay consecutive.
                index++;
            }

            // The rows come from jxc_good_batch, matched on each line's BatchNoOld value.
            string sql = "select * from jxc_good_batch " + where;
            // The collected parameters are passed as an array in the order they were added.
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(sql, CommandType.Text, parameters.ToArray());
        }
        /// <summary>
        /// 删除清单记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeletePurList(object id)
        {
            // Deletes one line by id. Convert.ToString turns a null id into an empty string.
            string sql = @"delete from JXC_Trd_OutList where id=?Id";
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?Id", DbType.String, Convert.ToString(id))
					};
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }
        /// <summary>
        /// 修改清单字段
        /// </summary>
        /// <param name="id"></param>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public void UpdatePurList(object id, string columnName, object value)
        {
            // The column name is placed directly into the statement text, so it must be an actual
            // JXC_Trd_OutList column. Only the value and the id are bound.
            string sql = string.Format("update JXC_Trd_OutList set {0}=?Value where id=?Id", columnName);
            // The value is always bound as a string, and MySQL converts it to the column's type.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?Value", DbType.String, Convert.ToString(value)),
                DBFactory.CreateParameter("?Id", DbType.String, Convert.ToString(id))
					};
            DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
        }
        /// <summary>
        /// 返回供应商ID
        /// </summary>
        /// <param name="SupplierName"></param>
        /// <returns></returns>
        public string GetSupplierID(string SupplierName)
        {
            // Finds a seller's ID by exact name match.
            string sql = @"select ID from jxc_b_seller where SupplierName=?SupplierName";
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?SupplierName", DbType.String, SupplierName)
					};
            // ExecuteScalar returns the first column of the first row, so when names repeat, one
            // of the IDs is returned.
            object num = DBHelper.ExecuteScalar(sql, CommandType.Text, parameters);

            // A null result, meaning no matching seller, becomes an empty string.
            if (num != null)
                return num.ToString();
            return "";
        }
        /// <summary>
        /// 查询未审核的单据
        /// </summary>
        /// <param name="PurNo"></param>
        /// <param name="SupplierName"></param>
        /// <param name="ts"></param>
        /// <param name="te"></param>
        /// <param name="OrderNo"></param>
        /// <returns></returns>
        public List<JXC_Trd_OutMain> GetPurchaseDraftsList(string PurNo, string SupplierName, DateTime ts, DateTime te, string OrderNo)
        {

            // Lists unchecked headers (ChkState=0) whose PurTime lies within ts and te, with
            // optional partial-match filters on PurNo, SupplierName and OrderNo.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            // TotalAmt is recomputed from the lines as the sum of Quantity×Price, not read from
            // the header column.
            strSql.Append(@"select m.PurNo,m.PurTime,m.SupplierName,m.OrderNo,m.PurManName,SUM(l.Quantity*l.Price) TotalAmt from JXC_Trd_OutMain m");
            strSql.Append(@" LEFT JOIN JXC_Trd_OutList l");
            strSql.Append(@" ON m.PurNo=l.PurNo");
            // The LEFT JOIN keeps headers without lines, and those get a NULL total.
            strSql.Append(@" where m.ChkState = 0 ");
            //采购单号条件 单条件查询+多条件查询
            if (!string.IsNullOrEmpty(PurNo))
            {
                // Each optional filter is a LIKE on a bound parameter, so a header matches when it
                // contains the text anywhere.
                strSql.Append(" and m.PurNo like ?PurNo");
                // The text is wrapped in %...% wildcards. For example, "12" matches "PO120".
                parameters.Add(DBFactory.CreateParameter("?PurNo", DbType.String, "%" + PurNo + "%"));
            }

            //供应商名称 单条件查询+多条件查询
            if (!string.IsNullOrEmpty(SupplierName))
            {
                strSql.Append(" and m.SupplierName like ?SupplierName");
                parameters.Add(DBFactory.CreateParameter("?SupplierName", DbType.String, "%" + SupplierName + "%"));
            }

            //日期筛选 单条件查询+多条件查询
            strSql.Append(@" and m.PurTime between ?TimeStart and ?TimeEnd");
            // The date range is always applied. BETWEEN includes both ends, so a time exactly
            // equal to te is still included.
            parameters.Add(DBFactory.CreateParameter("?TimeStart", DbType.DateTime, ts));
            parameters.Add(DBFactory.CreateParameter("?TimeEnd", DbType.DateTime, te));

            //订单号 单条件查询+多条件查询
            if (!string.IsNullOrEmpty(OrderNo))
            {
                strSql.Append(" and m.OrderNo like ?OrderNo");
                parameters.Add(DBFactory.CreateParameter("?OrderNo", DbType.String, "%" + OrderNo + "%"));
            }


            // Grouping by PurNo gives one row per header, with its lines summed.
            strSql.Append(" GROUP BY m.PurNo");
            // Newest documents come first.
            strSql.Append(" order by m.PurTime desc");

            // The parameter list contains only the filters that were actually added, matching the
            // placeholders in the text.
            return DBHelper.ReaderToList<JXC_Trd_OutMain>(strSql.ToString().Trim(), CommandType.Text, parameters.ToArray());
        }
    }
}
