/*
 * Reads and writes the purchase tables through DBHelper, building SQL as text. Each list and its
 * count use the same caller-built condition through the shared Where and OrderBy helpers, so a
 * page and its total agree, and list queries append the paging clause from ExcuteDataSql.DataPage
 * last. AddPurchase writes a bill head and all its lines as one batch through ExecuteNonQueryTran.
 * GetPurMain and GetPurListList read a bill back by its number, and the lines come back as buy-in
 * rows. The goods and supervision-code lookups bind their keys as parameters and return a model, a
 * list or a fallback value when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.Purchase
{
    /// <summary>
    /// 采购单: short-stock goods to order, making a purchase bill, choosing an audited bill and its lines
    /// for a buy-in, and the supervision-code maps met on the way.
    /// </summary>
    public class PurchaseService
    {
        /// <summary>
        /// Gives each good's shortage up to its maximum stock, using the column names of a purchase
        /// line. Quantity is MaxStcQty - StkQty, and TotalAmt is that quantity times NewPurcPrice:
        /// a maximum of 100, a stock of 30 and a price of 2.5 give 70 and 175. MonCode, SupplierID
        /// and SupplierName come back empty and IsRetailUnit comes back 0 for the user to fill in.
        /// Which goods are listed depends only on the caller's query.
        /// </summary>
        private const string LackStockColumns = "select GoodType,GoodCode,GoodStdCode,GoodName,ProductName,Factory,Style,DoesType,ApvNo,FactoryAddr,'' as MonCode,"
            + "MaxStcQty - StkQty as Quantity,NewPurcPrice as Price,Unit,0 as IsRetailUnit,(MaxStcQty - StkQty) * NewPurcPrice as TotalAmt,'' as SupplierID,'' as SupplierName"
            + " from JXC_Good_BaseInfo ";

        /// <summary>
        /// Turns a caller condition into a where clause. Null, empty or blank text such as " "
        /// gives "", so the whole table is read. Any other text is appended exactly as given after
        /// " where ".
        /// </summary>
        private static string Where(string query)
        {
            return (query != null && !string.IsNullOrEmpty(query.Trim())) ? " where " + query : "";
        }

        /// <summary>
        /// Same rule for sorting: blank text adds no order by, and other text is appended as given,
        /// so it must be valid column text for the queried table.
        /// </summary>
        private static string OrderBy(string order)
        {
            return (order != null && !string.IsNullOrEmpty(order.Trim())) ? " order by " + order : "";
        }

        /// <summary>
        /// 缺货药品(补到最大库存)分页列表
        /// </summary>
        public DataSet GetLackStockList(string query, int pageIndex, int pageSize, string order)
        {
            // The pieces go in a fixed order: columns, condition, sort, then the paging clause,
            // which must follow the order by.
            string sql = LackStockColumns + Where(query) + OrderBy(order) + ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.GetDataSet(sql, CommandType.Text);
        }

        /// <summary>
        /// 缺货药品数
        /// </summary>
        public int GetLackStockCount(string query)
        {
            // Uses the same Where as GetLackStockList, so the same query gives the total that
            // matches the pages.
            return Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from JXC_Good_BaseInfo " + Where(query)));
        }

        /// <summary>
        /// 保存采购单(主表和明细一个事务)
        /// </summary>
        public bool AddPurchase(JXC_Trd_PurchaseMain main, List<JXC_Trd_PurchaseList> lists)
        {
            // Each entry is {sql text, CommandType, parameters}, the shape ExecuteNonQueryTran
            // takes. The head goes first and the lines follow in list order.
            List<object[]> sqls = new List<object[]>();
            // AuditorID and FirstChkTime are boxed before ?? so that an empty value is sent as
            // DBNull. A null Remark is sent as "".
            sqls.Add(new object[] {
                "insert into JXC_Trd_PurchaseMain (PurNo,PurTime,PurManID,PurManName,TotalAmt,Remark,MakerID,MakerName,SupplierID,SupplierName,AuditorID,AuditorName,FirstChkTime,State,ChkState) values "
                + "(?PurNo,?PurTime,?PurManID,?PurManName,?TotalAmt,?Remark,?MakerID,?MakerName,?SupplierID,?SupplierName,?AuditorID,?AuditorName,?FirstChkTime,?State,?ChkState)",
                CommandType.Text,
                new DbParameter[] {
                    DBFactory.CreateParameter("?PurNo", DbType.String, main.PurNo),
                    DBFactory.CreateParameter("?PurTime", DbType.DateTime, main.PurTime),
                    DBFactory.CreateParameter("?PurManID", DbType.Int32, main.PurManID),
                    DBFactory.CreateParameter("?PurManName", DbType.String, main.PurManName),
                    DBFactory.CreateParameter("?TotalAmt", DbType.Decimal, main.TotalAmt),
                    DBFactory.CreateParameter("?Remark", DbType.String, main.Remark ?? ""),
                    DBFactory.CreateParameter("?MakerID", DbType.Int32, main.MakerID),
                    DBFactory.CreateParameter("?MakerName", DbType.String, main.MakerName),
                    DBFactory.CreateParameter("?SupplierID", DbType.String, main.SupplierID),
                    DBFactory.CreateParameter("?SupplierName", DbType.String, main.SupplierName),
                    DBFactory.CreateParameter("?AuditorID", DbType.Int32, (object)main.AuditorID ?? DBNull.Value),
                    DBFactory.CreateParameter("?AuditorName", DbType.String, main.AuditorName),
                    DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime, (object)main.FirstChkTime ?? DBNull.Value),
                    DBFactory.CreateParameter("?State", DbType.Boolean, main.State),
                    DBFactory.CreateParameter("?ChkState", DbType.Boolean, main.ChkState) } });
            // Every line becomes its own insert, so an empty list saves the head alone. A line
            // whose CreateTime is still DateTime.MinValue is stored with the current time.
            foreach (JXC_Trd_PurchaseList item in lists)
            {
                sqls.Add(new object[] {
                    "insert into JXC_Trd_PurchaseList (Id,PurNo,PurTime,GoodCode,GoodStdCode,GoodType,GoodName,ProductName,Factory,Style,MonCode,Quantity,Unit,DoesType,IsRetailUnit,Price,TotalAmt,ChkState,CreateTime,SupplierID,SupplierName,ApvNo,FactoryAddr) values "
                    + "(?Id,?PurNo,?PurTime,?GoodCode,?GoodStdCode,?GoodType,?GoodName,?ProductName,?Factory,?Style,?MonCode,?Quantity,?Unit,?DoesType,?IsRetailUnit,?Price,?TotalAmt,?ChkState,?CreateTime,?SupplierID,?SupplierName,?ApvNo,?FactoryAddr)",
                    CommandType.Text,
                    new DbParameter[] {
                        DBFactory.CreateParameter("?Id", DbType.String, item.Id),
                        DBFactory.CreateParameter("?PurNo", DbType.String, item.PurNo),
                        DBFactory.CreateParameter("?PurTime", DbType.DateTime, item.PurTime),
                        DBFactory.CreateParameter("?GoodCode", DbType.String, item.GoodCode),
                        DBFactory.CreateParameter("?GoodStdCode", DbType.String, item.GoodStdCode),
                        DBFactory.CreateParameter("?GoodType", DbType.Int32, item.GoodType),
                        DBFactory.CreateParameter("?GoodName", DbType.String, item.GoodName),
                        DBFactory.CreateParameter("?ProductName", DbType.String, item.ProductName),
                        DBFactory.CreateParameter("?Factory", DbType.String, item.Factory),
                        DBFactory.CreateParameter("?Style", DbType.String, item.Style),
                        DBFactory.CreateParameter("?MonCode", DbType.String, item.MonCode),
                        DBFactory.CreateParameter("?Quantity", DbType.Decimal, item.Quantity),
                        DBFactory.CreateParameter("?Unit", DbType.String, item.Unit),
                        DBFactory.CreateParameter("?DoesType", DbType.String, item.DoesType),
                        DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean, item.IsRetailUnit),
                        DBFactory.CreateParameter("?Price", DbType.Decimal, item.Price),
                        DBFactory.CreateParameter("?TotalAmt", DbType.Decimal, item.TotalAmt),
                        DBFactory.CreateParameter("?ChkState", DbType.Boolean, item.ChkState),
                        DBFactory.CreateParameter("?CreateTime", DbType.DateTime, item.CreateTime == DateTime.MinValue ? DateTime.Now : item.CreateTime),
                        DBFactory.CreateParameter("?SupplierID", DbType.String, item.SupplierID),
                        DBFactory.CreateParameter("?SupplierName", DbType.String, item.SupplierName),
                        DBFactory.CreateParameter("?ApvNo", DbType.String, item.ApvNo),
                        DBFactory.CreateParameter("?FactoryAddr", DbType.String, item.FactoryAddr) } });
            }
            // The head and every line go to ExecuteNonQueryTran in one call, and its result is
            // returned as this method's result.
            return DBHelper.ExecuteNonQueryTran(sqls);
        }

        /// <summary>
        /// 采购单数
        /// </summary>
        public int GetPurMainCount(string query)
        {
            // Uses the same Where as GetPurMainList, so one query gives both the pages and their
            // total.
            return Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from JXC_Trd_PurchaseMain " + Where(query)));
        }

        /// <summary>
        /// 采购单分页列表
        /// </summary>
        public List<JXC_Trd_PurchaseMain> GetPurMainList(string query, int pageIndex, int pageSize, string order)
        {
            // Selects every column so that ReaderToList can fill the JXC_Trd_PurchaseMain models.
            // The sort and paging clauses follow the condition.
            string sql = "select * from JXC_Trd_PurchaseMain " + Where(query) + OrderBy(order) + ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.ReaderToList<JXC_Trd_PurchaseMain>(sql, CommandType.Text);
        }

        /// <summary>
        /// 采购单
        /// </summary>
        public JXC_Trd_PurchaseMain GetPurMain(string purNo)
        {
            DbParameter[] parameters = { DBFactory.CreateParameter("?PurNo", DbType.String, purNo) };
            // The bill number is bound as a parameter. GetPurMainListIsVisible below treats a null
            // result as no such bill.
            return DBHelper.ReaderToModel<JXC_Trd_PurchaseMain>("select * from JXC_Trd_PurchaseMain where PurNo=?PurNo", CommandType.Text, parameters);
        }

        /// <summary>
        /// 采购单是否可见 (IsVisible), false when there is no such bill
        /// </summary>
        public bool GetPurMainListIsVisible(string purNo)
        {
            JXC_Trd_PurchaseMain main = GetPurMain(purNo);
            // A missing bill gives false; otherwise the stored IsVisible flag is returned.
            return main != null && main.IsVisible;
        }

        /// <summary>
        /// 采购单明细, as buy-in lines
        /// </summary>
        public List<JXC_Trd_BuyList> GetPurListList(string purNo)
        {
            DbParameter[] parameters = { DBFactory.CreateParameter("?PurNo", DbType.String, purNo) };
            // Rows of the purchase-line table are read directly into buy-in line models, so a
            // buy-in can start from a bill's lines. The bill number is bound as a parameter.
            return DBHelper.ReaderToList<JXC_Trd_BuyList>("select * from JXC_Trd_PurchaseList where PurNo=?PurNo", CommandType.Text, parameters);
        }

        /// <summary>
        /// 商品基本信息
        /// </summary>
        public JXC_Good_BaseInfo GetGoodBaseInfo(string goodCode)
        {
            // The goods code is bound as a parameter with size 100. Every column is read into one
            // JXC_Good_BaseInfo model.
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, 100, goodCode) };
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>("select * from jxc_good_baseinfo where GoodCode=?GoodCode", CommandType.Text, parameters);
        }

        /// <summary>
        /// 商品类型, -1 when the good is not found
        /// </summary>
        public int GetGoodTypeByGoodCode(string goodCode)
        {
            // A null code is sent as an empty string, so the parameter always carries a value.
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, 100, goodCode ?? string.Empty) };
            object obj = DBHelper.ExecuteScalar("select GoodType from jxc_good_baseinfo where GoodCode=?GoodCode", CommandType.Text, parameters);
            // ExecuteScalar gives null when no row matches and DBNull when the column is NULL.
            // Both map to -1, so an unknown code gives -1, never a real type.
            return (obj == null || obj == DBNull.Value) ? -1 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 处方类型
        /// </summary>
        public string GetGoodRxTypeByGoodCode(string goodCode)
        {
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, 100, goodCode ?? string.Empty) };
            object obj = DBHelper.ExecuteScalar("select RxType from jxc_good_baseinfo where GoodCode=?GoodCode", CommandType.Text, parameters);
            // Same lookup pattern for RxType: no row or a NULL value gives "", otherwise the
            // stored text.
            return (obj == null || obj == DBNull.Value) ? "" : obj.ToString();
        }

        /// <summary>
        /// 监管码药品标识对应的商品
        /// </summary>
        public List<JXC_B_MonCodeMap> GetMonCodeMapModel(string monCodeDrgFlag)
        {
            DbParameter[] parameters = { DBFactory.CreateParameter("?MonCodeDrgFlag", DbType.String, 8, monCodeDrgFlag) };
            // Returns every map row with this flag (parameter size 8), so one flag can map to
            // several goods. No match gives whatever ReaderToList returns for zero rows.
            return DBHelper.ReaderToList<JXC_B_MonCodeMap>("select * from JXC_B_MonCodeMap where MonCodeDrgFlag=?MonCodeDrgFlag", CommandType.Text, parameters);
        }

        /// <summary>
        /// 商品列表: query is a condition built by the caller
        /// </summary>
        public List<JXC_Good_BaseInfo> GetGoodList(string query, string order)
        {
            // state!=-1 always applies, and the caller's query is wrapped in parentheses, so "a or
            // b" becomes "state!=-1 and (a or b)" and cannot widen past the state filter.
            string sql = "select * from JXC_Good_BaseInfo where state!=-1 "
                + ((query != null && !string.IsNullOrEmpty(query.Trim())) ? " and (" + query + ")" : "") + OrderBy(order);
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(sql, CommandType.Text);
        }

        /// <summary>
        /// 按监管码的数量更新包装比例
        /// </summary>
        public bool UpdateMonCodeMapPackRate(JXC_Trd_MonCode monModel)
        {
            // The new PackRate is the supervision code's Quantity, and it is applied to every map
            // row sharing that code's MonCodeDrgFlag.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?PackRate", DbType.Int32, monModel.Quantity),
                DBFactory.CreateParameter("?MonCodeDrgFlag", DbType.String, 8, monModel.MonCodeDrgFlag) };
            // PackRate!=?PackRate skips rows that already have this rate, so true means at least
            // one row changed. For example, a Quantity of 10 when every row already holds 10 gives
            // false.
            return DBHelper.ExecuteNonQuery("update jxc_b_moncodemap set PackRate=?PackRate where MonCodeDrgFlag=?MonCodeDrgFlag and PackRate!=?PackRate", CommandType.Text, parameters) > 0;
        }
    }
}
