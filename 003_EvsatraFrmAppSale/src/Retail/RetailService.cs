/*
 * Reads and writes the stock records used when goods are split into retail units. It lists
 * batches, logs a retail history row, sets a batch's stock and retail-unit figures, shifts totals
 * on the good's base record, and reads its latest purchase prices. Every method builds a SQL
 * string, passes it with its parameters to DBHelper and returns the result, keeping no state
 * between calls. Each method runs as a separate statement, so a caller that changes a batch and
 * then the base totals must order those calls and keep the two records in step itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;

using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.AppSale.Retail 
{
    public class RetailService
    {

        /// <summary>
        /// Maps every selected column onto JXC_Good_Batch through DBHelper.ReaderToList. The query
        /// and order arguments are raw SQL fragments appended after where and order by as given,
        /// with no parameters, so they must already be valid SQL.
        /// </summary>
        public List<JXC_Good_Batch> GetListBatch(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,  StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy  ");
            strSql.Append("  from JXC_Good_Batch ");
            // A null, empty or blank query leaves out the where clause, so all batches are
            // returned. The same holds for order below, which then leaves row order to the
            // database.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_Batch>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Inserts one history row whose eleven columns are bound from the model through named
        /// parameters, and returns true when at least one row was written.
        /// </summary>
        public bool Add(JXC_Good_RetailHistory model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_good_retailhistory(");
            strSql.Append("Retail,GoodCode,MonCode,BatchNo,OperID,UserName,OperTime,CheckerID,CheckerName,Remark,RetailSum");
            strSql.Append(") values (");
            strSql.Append("?Retail,?GoodCode,?MonCode,?BatchNo,?OperID,?UserName,?OperTime,?CheckerID,?CheckerName,?Remark,?RetailSum");    
            strSql.Append(") ");

            DbParameter[] parameters =new DbParameter[] { 
					DBFactory.CreateParameter("?Retail", DbType.Int32, model.Retail), 
					DBFactory.CreateParameter("?GoodCode", DbType.String, model.GoodCode),
					DBFactory.CreateParameter("?MonCode", DbType.String, model.MonCode), 
					DBFactory.CreateParameter("?BatchNo", DbType.String, model.BatchNo), 
					DBFactory.CreateParameter("?OperID", DbType.Int32, model.OperID), 
					DBFactory.CreateParameter("?UserName", DbType.String, model.UserName), 
					DBFactory.CreateParameter("?OperTime", DbType.DateTime, model.OperTime), 
					DBFactory.CreateParameter("?CheckerID", DbType.Int32, model.CheckerID),
                    DBFactory.CreateParameter("?CheckerName", DbType.String, model.CheckerName), 
                    DBFactory.CreateParameter("?Remark", DbType.String, model.Remark) ,
                    DBFactory.CreateParameter("?RetailSum", DbType.Int32, model.RetailSum) 
            };

            // rows is how many rows the insert added, normally one.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        /// <summary>
        /// 拆零更新剩余库存数量 RetailsStkQty
        /// </summary>
        public bool UpdateBatch(string strGoodCode, string strBatchNo, int intStkQty,int intRetailStkQty, DateTime dt)
        {
            // Sets StkQty and RetailsStkQty to the given absolute values rather than adjusting
            // them, so the caller passes the remaining quantities it has already worked out.
            // LastMdfTime takes dt.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_Batch set ");
            strSql.Append(" StkQty = ?StkQty , ");
            strSql.Append(" RetailsStkQty = ?RetailsStkQty , ");
            strSql.Append(" LastMdfTime = ?LastMdfTime  ");
            // The match needs both GoodCode and BatchNo. If no batch matches, rows is 0 and false
            // is returned; every row sharing the pair is updated.
            strSql.Append(" where GoodCode=?GoodCode  ");
            strSql.Append(" and BatchNo = ?BatchNo ");

            DbParameter[] parameters =new DbParameter[] {  
					DBFactory.CreateParameter("?LastMdfTime", DbType.DateTime, dt), 
                    DBFactory.CreateParameter("?GoodCode", DbType.String, strGoodCode),
                    DBFactory.CreateParameter("?StkQty", DbType.Int32, intStkQty), 
					DBFactory.CreateParameter("?RetailsStkQty", DbType.Int32, intRetailStkQty), 
					DBFactory.CreateParameter("?BatchNo", DbType.String, strBatchNo)
			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
        }

        /// <summary>
        /// 拆零更新拆零采购价
        /// </summary>
        public bool UpdateBatchPrice(string strGoodCode, string strBatchNo, int intStkQty, int intRetailStkQty, 
            decimal decNewRetailPurcPrice,DateTime dt)
        {
            // Works like UpdateBatch but also stores decNewRetailPurcPrice in NewRetailsPurcPrice
            // within the same statement, so the price and quantities change together.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_Batch set ");
            strSql.Append(" NewRetailsPurcPrice = ?NewRetailsPurcPrice , ");
            strSql.Append(" StkQty = ?StkQty , ");
            strSql.Append(" RetailsStkQty = ?RetailsStkQty , ");
            strSql.Append(" LastMdfTime = ?LastMdfTime  ");
            strSql.Append(" where GoodCode=?GoodCode  ");
            strSql.Append(" and BatchNo = ?BatchNo ");

            DbParameter[] parameters = new DbParameter[] {  
					DBFactory.CreateParameter("?LastMdfTime", DbType.DateTime, dt), 
                    DBFactory.CreateParameter("?NewRetailsPurcPrice", DbType.Decimal, decNewRetailPurcPrice), 
                    DBFactory.CreateParameter("?GoodCode", DbType.String, strGoodCode),
                    DBFactory.CreateParameter("?StkQty", DbType.Int32, intStkQty), 
					DBFactory.CreateParameter("?RetailsStkQty", DbType.Int32, intRetailStkQty), 
					DBFactory.CreateParameter("?BatchNo", DbType.String, strBatchNo)
			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
        }

        
        /// <summary>
        /// 为了统计更新药品表中的拆零库存量和总库存量
        /// </summary>
        public bool UpdateBaseInfo(string strGoodCode, int intStkQtyGap, int intRetailStkQtyGap)
        {
            // Unlike the batch updates, this applies deltas: StkQty drops by intStkQtyGap and
            // RetailStkQty rises by intRetailStkQtyGap. For example, StkQty 5 and RetailStkQty 2
            // with gaps 1 and 10 become 4 and 12. A negative gap moves each total the other way.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_BaseInfo set ");
            strSql.Append(" StkQty = StkQty - ?StkQtyGap , ");
            strSql.Append(" RetailStkQty = RetailStkQty + ?RetailStkQtyGap  ");
            strSql.Append(" where GoodCode=?GoodCode  ");

            DbParameter[] parameters =new DbParameter[] {   
                    DBFactory.CreateParameter("?GoodCode", DbType.String, strGoodCode),
                    DBFactory.CreateParameter("?StkQtyGap", DbType.Int32, intStkQtyGap), 
					DBFactory.CreateParameter("?RetailStkQtyGap", DbType.Int32, intRetailStkQtyGap)
			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

            return rows > 0;
        }

        //------------------------------------------------------
        //得到最新的拆零进价
        //------------------------------------------------------
        public decimal GetRetailPrice(string strGoodCode)
        {
            // Reads NewRetailPurcPrice from the good's base record, not from a batch; limit 1
            // keeps the scalar to one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select NewRetailPurcPrice from JXC_Good_BaseInfo ");
            strSql.Append("where GoodCode = ?GoodCode ");
            strSql.Append(" limit 1 ");

            DbParameter[] parameters =new DbParameter[] {  
                    DBFactory.CreateParameter("?GoodCode", DbType.String, strGoodCode)
			};

            object ho = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);

            // A NULL column yields 0 here. A null result, as when no row matches, also becomes 0
            // because Convert.ToDecimal maps null to 0, so a 0 return cannot tell a missing good
            // from a zero price.
            if (ho is DBNull)
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(ho);
            }
        }

        
        //------------------------------------------------------
        //得到最新的进价
        //------------------------------------------------------
        public decimal GetPrice(string strGoodCode)
        {
            // Same lookup as GetRetailPrice but for NewPurcPrice, with the same 0 result for NULL
            // or missing values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select NewPurcPrice from JXC_Good_BaseInfo ");
            strSql.Append("where GoodCode = ?GoodCode ");
            strSql.Append(" limit 1 ");

            DbParameter[] parameters = new DbParameter[] {  
                    DBFactory.CreateParameter("?GoodCode", DbType.String, strGoodCode)
			};

            object ho = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);

            if (ho is DBNull)
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(ho);
            }
        }
    }
}
