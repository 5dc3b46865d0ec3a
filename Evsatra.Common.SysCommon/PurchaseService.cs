using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 采购服务: goods look-ups shared with the collaborative-commerce screens (CCSystemService
    /// derives from this), out-of-stock lists and purchase orders.
    /// </summary>
    public class PurchaseService
    {
        /// <summary>
        /// 获取缺货药品列表
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetLackStockList(string query, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select GoodType,GoodCode,GoodStdCode,GoodName,ProductName,Factory,Style,DoesType,ApvNo,FactoryAddr,'' as  MonCode,MaxStcQty - MinStcQty as Quantity,NewPurcPrice as Price,");
            sbSql.Append(" Unit,0 as IsRetailUnit,MaxStcQty * NewPurcPrice as TotalAmt,-1 as SupplierID,'' as SupplierName");
            sbSql.Append("  from JXC_Good_BaseInfo where state!=-1 and GoodType = '0' and IsOnlineTrading = 1 "); 
            if (!((query == null) || (string.IsNullOrEmpty(query.Trim()))))
            {
                sbSql.Append(" and " + query);
            }
            if (!((order == null) || (string.IsNullOrEmpty(order.Trim()))))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sbSql.ToString().Trim(), CommandType.Text);

        }

        /// <summary>
        /// 根据商品编码获取对应实体
        /// </summary>
        /// <param name="goodCode">商品编码</param>
        /// <returns></returns>
        public JXC_Good_BaseInfo GetGoodBaseInfo(string goodCode)
        {
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("select * ");
            strSql.Append(" from jxc_good_baseinfo");
            if (!string.IsNullOrEmpty(goodCode))
            {
                strSql.Append(" where GoodCode=?GoodCode");
                parameters.Add(DBFactory.CreateParameter("?GoodCode", DbType.String, 100, goodCode));
            }
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters.ToArray());
        }

        /// <summary>
        /// 获取更新比较实体（级联诊治信息）
        /// </summary>
        /// <param name="MonCodeDrgFlag"></param>
        /// <returns></returns>
        public List<JXC_B_MonCodeMap> GetMonCodeMapModel(string MonCodeDrgFlag)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_MonCodeMap ");
            strSql.Append(" where MonCodeDrgFlag=?MonCodeDrgFlag  ");
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?MonCodeDrgFlag", DbType.String, 8, MonCodeDrgFlag)
                                         };
            return DBHelper.ReaderToList<JXC_B_MonCodeMap>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取商品基础信息
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetGoodList(string query, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select * ");
            sbSql.Append("  from JXC_Good_BaseInfo where state!=-1 ");
            if (!((query == null) || (string.IsNullOrEmpty(query.Trim()))))
            {
                sbSql.Append(" and " + query);
            }
            if (!((order == null) || (string.IsNullOrEmpty(order.Trim()))))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(sbSql.ToString().Trim(), CommandType.Text);

        }

        /// <summary>
        /// 更新进货明细的单位
        /// </summary>
        /// <param name="monModel"></param>
        /// <returns></returns>
        public bool UpdateMonCodeMapPackRate(JXC_Trd_MonCode monModel)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("update jxc_b_moncodemap set PackRate={0} where MonCodeDrgFlag=?MonCodeDrgFlag and PackRate!={0} ;", monModel.Quantity));
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?MonCodeDrgFlag", DbType.String, 8, monModel.MonCodeDrgFlag)
                                         };
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return result > 0;
        }

        /// <summary>
        /// 根据商品编码获取处方类型
        /// </summary>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        public string GetGoodRxTypeByGoodCode(string goodCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select RxType ");
            strSql.Append("from jxc_good_baseinfo ");
            strSql.Append("where GoodCode=?GoodCode");
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?GoodCode", DbType.String, 100, goodCode ?? string.Empty)
                                         };
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            return obj == DBNull.Value ? "" : obj.ToString();
        }

        /// <summary>
        /// 根据商品编码获取商品类型
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public int GetGoodTypeByGoodCode(string GoodCode)
        {
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("select goodtype ");
            strSql.Append("from jxc_good_baseinfo  ");
            if (!string.IsNullOrEmpty(GoodCode))
            {
                strSql.Append("where GoodCode=?GoodCode");
                parameters.Add(DBFactory.CreateParameter("?GoodCode", DbType.String, 100, GoodCode));
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters.ToArray());
            return obj == null ? -1 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 缺货药品列表, one page (the same rows as GetLackStockList(query, order))
        /// </summary>
        public DataSet GetLackStockList(string query, int pageIndex, int pageSize, string order)
        {
            return GetLackStockList(query, (string.IsNullOrEmpty(order) ? "GoodCode" : order) + ExcuteDataSql.DataPage(pageIndex, pageSize));
        }

        public int GetLackStockCount(string query)
        {
            string sql = "select count(1) from JXC_Good_BaseInfo where state!=-1 and GoodType = '0' and IsOnlineTrading = 1";
            if (!string.IsNullOrEmpty(query))
            {
                sql += " and " + query;
            }
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql, CommandType.Text));
        }

        /// <summary>
        /// 采购单数
        /// </summary>
        public int GetPurMainCount(string query)
        {
            string sql = "select count(1) from JXC_Trd_PurchaseMain" + (string.IsNullOrEmpty(query) ? "" : " where " + query);
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql, CommandType.Text));
        }

        /// <summary>
        /// 采购单列表, one page
        /// </summary>
        public List<JXC_Trd_PurchaseMain> GetPurMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sql = new StringBuilder("select * from JXC_Trd_PurchaseMain");
            if (!string.IsNullOrEmpty(query))
            {
                sql.Append(" where " + query);
            }
            sql.Append(" order by " + (string.IsNullOrEmpty(order.Trim()) ? "PurTime desc" : order));
            sql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_PurchaseMain>(sql.ToString(), CommandType.Text);
        }

        /// <summary>
        /// 采购单明细, as goods-in lines
        /// </summary>
        public List<JXC_Trd_BuyList> GetPurListList(string purNo)
        {
            DbParameter[] parameters = { DBFactory.CreateParameter("?PurNo", DbType.String, 32, purNo ?? "") };
            return DBHelper.ReaderToList<JXC_Trd_BuyList>("select * from JXC_Trd_PurchaseList where PurNo=?PurNo", CommandType.Text, parameters);
        }

        /// <summary>
        /// 生成采购单: the order and its lines in one transaction
        /// </summary>
        public bool AddPurchase(JXC_Trd_PurchaseMain main, List<JXC_Trd_PurchaseList> list)
        {
            List<object[]> sqls = new List<object[]>();
            sqls.Add(new object[] { "insert into JXC_Trd_PurchaseMain (PurNo,PurTime,PurManID,PurManName,TotalAmt,Remark,MakerID,MakerName,SupplierID,SupplierName)"
                + " values (?PurNo,?PurTime,?PurManID,?PurManName,?TotalAmt,?Remark,?MakerID,?MakerName,?SupplierID,?SupplierName)", CommandType.Text,
                new DbParameter[] {
                    DBFactory.CreateParameter("?PurNo", DbType.String, 32, main.PurNo),
                    DBFactory.CreateParameter("?PurTime", DbType.DateTime, main.PurTime),
                    DBFactory.CreateParameter("?PurManID", DbType.Int32, main.PurManID),
                    DBFactory.CreateParameter("?PurManName", DbType.String, 32, main.PurManName),
                    DBFactory.CreateParameter("?TotalAmt", DbType.Decimal, main.TotalAmt),
                    DBFactory.CreateParameter("?Remark", DbType.String, 1000, main.Remark),
                    DBFactory.CreateParameter("?MakerID", DbType.Int32, main.MakerID),
                    DBFactory.CreateParameter("?MakerName", DbType.String, 64, main.MakerName),
                    DBFactory.CreateParameter("?SupplierID", DbType.String, 32, main.SupplierID),
                    DBFactory.CreateParameter("?SupplierName", DbType.String, 64, main.SupplierName) } });
            foreach (JXC_Trd_PurchaseList item in list)
            {
                sqls.Add(new object[] { "insert into JXC_Trd_PurchaseList (Id,PurNo,PurTime,GoodCode,GoodStdCode,GoodType,GoodName,ProductName,Factory,Style,Quantity,Unit,DoesType,"
                    + "IsRetailUnit,Price,TotalAmt,ChkState,CreateTime,SupplierID,SupplierName,ApvNo,FactoryAddr) values (?Id,?PurNo,?PurTime,?GoodCode,?GoodStdCode,?GoodType,"
                    + "?GoodName,?ProductName,?Factory,?Style,?Quantity,?Unit,?DoesType,?IsRetailUnit,?Price,?TotalAmt,?ChkState,?CreateTime,?SupplierID,?SupplierName,?ApvNo,?FactoryAddr)",
                    CommandType.Text, new DbParameter[] {
                    DBFactory.CreateParameter("?Id", DbType.String, item.Id),
                    DBFactory.CreateParameter("?PurNo", DbType.String, main.PurNo),
                    DBFactory.CreateParameter("?PurTime", DbType.DateTime, main.PurTime),
                    DBFactory.CreateParameter("?GoodCode", DbType.String, item.GoodCode),
                    DBFactory.CreateParameter("?GoodStdCode", DbType.String, item.GoodStdCode),
                    DBFactory.CreateParameter("?GoodType", DbType.Int32, item.GoodType),
                    DBFactory.CreateParameter("?GoodName", DbType.String, item.GoodName),
                    DBFactory.CreateParameter("?ProductName", DbType.String, item.ProductName),
                    DBFactory.CreateParameter("?Factory", DbType.String, item.Factory),
                    DBFactory.CreateParameter("?Style", DbType.String, item.Style),
                    DBFactory.CreateParameter("?Quantity", DbType.Decimal, item.Quantity),
                    DBFactory.CreateParameter("?Unit", DbType.String, item.Unit),
                    DBFactory.CreateParameter("?DoesType", DbType.String, item.DoesType),
                    DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean, item.IsRetailUnit),
                    DBFactory.CreateParameter("?Price", DbType.Decimal, item.Price),
                    DBFactory.CreateParameter("?TotalAmt", DbType.Decimal, item.TotalAmt),
                    DBFactory.CreateParameter("?ChkState", DbType.Boolean, item.ChkState),
                    DBFactory.CreateParameter("?CreateTime", DbType.DateTime, item.CreateTime == DateTime.MinValue ? main.PurTime : item.CreateTime),
                    DBFactory.CreateParameter("?SupplierID", DbType.String, main.SupplierID),
                    DBFactory.CreateParameter("?SupplierName", DbType.String, main.SupplierName),
                    DBFactory.CreateParameter("?ApvNo", DbType.String, item.ApvNo),
                    DBFactory.CreateParameter("?FactoryAddr", DbType.String, item.FactoryAddr) } });
            }
            return DBHelper.ExecuteNonQueryTran(sqls);
        }
    }
}
